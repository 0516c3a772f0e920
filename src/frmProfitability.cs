/*
 * Sums the orders kept in clsStorage over a chosen date range into revenue, cost of goods sold,
 * gross profit and tax totals, and picks the employee, customer and product with the most units
 * sold. One shared MonthCalendar serves both date boxes, and IsStartDate records which box it
 * writes into. btnCalculate_Click checks the range and then calls CalculateProfitability, which
 * fills three per-index tally arrays, picks the largest entry of each and writes the results.
 * Afterwards ClearArrays reallocates the arrays, so each run starts from zero. The arrays are
 * first allocated on Load, so they exist before any calculation.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EasyInv
{
    public class frmProfitability : Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The component container is released only on an explicit Dispose call, not during
            // finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.btnClose = new System.Windows.Forms.Button();
            this.lblEmployee = new System.Windows.Forms.Label();
            this.txtEmployee = new System.Windows.Forms.TextBox();
            this.btnCalculate = new System.Windows.Forms.Button();
            this.Calendar = new System.Windows.Forms.MonthCalendar();
            this.lblProfitability = new System.Windows.Forms.Label();
            this.btnEndDate = new System.Windows.Forms.Button();
            this.lblTo = new System.Windows.Forms.Label();
            this.txtStartDate = new System.Windows.Forms.TextBox();
            this.txtEndDate = new System.Windows.Forms.TextBox();
            this.btnStartDate = new System.Windows.Forms.Button();
            this.lblCustomer = new System.Windows.Forms.Label();
            this.txtCustomer = new System.Windows.Forms.TextBox();
            this.lblProduct = new System.Windows.Forms.Label();
            this.txtProduct = new System.Windows.Forms.TextBox();
            this.lblTaxes = new System.Windows.Forms.Label();
            this.txtTaxes = new System.Windows.Forms.TextBox();
            this.lblOtherInfo = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblMinusSign = new System.Windows.Forms.Label();
            this.lblEqualsSign = new System.Windows.Forms.Label();
            this.lblGrossProfit = new System.Windows.Forms.Label();
            this.txtGrossProfit = new System.Windows.Forms.TextBox();
            this.lblCOGS = new System.Windows.Forms.Label();
            this.txtCOGS = new System.Windows.Forms.TextBox();
            this.lblRevenue = new System.Windows.Forms.Label();
            this.txtRevenue = new System.Windows.Forms.TextBox();
            this.grpProfitability = new System.Windows.Forms.GroupBox();
            this.btnClear = new System.Windows.Forms.Button();
            this.grpProfitability.SuspendLayout();
            this.SuspendLayout();
            //
            //btnClose
            //
            this.btnClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Location = new System.Drawing.Point(272, 346);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 14;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            this.btnClose.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //lblEmployee
            //
            this.lblEmployee.AutoSize = true;
            this.lblEmployee.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblEmployee.Location = new System.Drawing.Point(4, 246);
            this.lblEmployee.Name = "lblEmployee";
            this.lblEmployee.Size = new System.Drawing.Size(105, 14);
            this.lblEmployee.TabIndex = 0;
            this.lblEmployee.Text = "Best Employee:";
            this.lblEmployee.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtEmployee
            //
            this.txtEmployee.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtEmployee.Location = new System.Drawing.Point(156, 243);
            this.txtEmployee.Name = "txtEmployee";
            this.txtEmployee.ReadOnly = true;
            this.txtEmployee.Size = new System.Drawing.Size(199, 22);
            this.txtEmployee.TabIndex = 9;
            this.txtEmployee.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //btnCalculate
            //
            this.btnCalculate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCalculate.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.btnCalculate.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnCalculate.Location = new System.Drawing.Point(15, 346);
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Size = new System.Drawing.Size(152, 23);
            this.btnCalculate.TabIndex = 12;
            this.btnCalculate.Text = "Calculate Profitability";
            this.btnCalculate.UseVisualStyleBackColor = true;
            this.btnCalculate.Click += new System.EventHandler(this.btnCalculate_Click);
            this.btnCalculate.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //Calendar
            //
            this.Calendar.Location = new System.Drawing.Point(76, 69);
            this.Calendar.MaxSelectionCount = 1;
            this.Calendar.Name = "Calendar";
            this.Calendar.TabIndex = 0;
            this.Calendar.TabStop = false;
            this.Calendar.Visible = false;
            this.Calendar.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.Calendar_DateChanged);
            this.Calendar.Leave += new System.EventHandler(this.Calendar_Leave);
            //
            //lblProfitability
            //
            this.lblProfitability.AutoSize = true;
            this.lblProfitability.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblProfitability.Location = new System.Drawing.Point(4, 77);
            this.lblProfitability.Name = "lblProfitability";
            this.lblProfitability.Size = new System.Drawing.Size(92, 16);
            this.lblProfitability.TabIndex = 0;
            this.lblProfitability.Text = "Profitability";
            this.lblProfitability.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            //
            //btnEndDate
            //
            this.btnEndDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEndDate.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.btnEndDate.Location = new System.Drawing.Point(304, 44);
            this.btnEndDate.Name = "btnEndDate";
            this.btnEndDate.Size = new System.Drawing.Size(28, 20);
            this.btnEndDate.TabIndex = 4;
            this.btnEndDate.Text = "...";
            this.btnEndDate.UseVisualStyleBackColor = true;
            this.btnEndDate.Click += new System.EventHandler(this.btnEndDate_Click);
            //
            //lblTo
            //
            this.lblTo.AutoSize = true;
            this.lblTo.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblTo.Location = new System.Drawing.Point(159, 46);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(21, 14);
            this.lblTo.TabIndex = 0;
            this.lblTo.Text = "To";
            //
            //txtStartDate
            //
            this.txtStartDate.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtStartDate.Location = new System.Drawing.Point(7, 43);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.ReadOnly = true;
            this.txtStartDate.Size = new System.Drawing.Size(111, 22);
            this.txtStartDate.TabIndex = 1;
            this.txtStartDate.Text = "Company Start";
            this.txtStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtStartDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStartDate_KeyDown);
            this.txtStartDate.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtEndDate
            //
            this.txtEndDate.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtEndDate.Location = new System.Drawing.Point(187, 43);
            this.txtEndDate.Name = "txtEndDate";
            this.txtEndDate.ReadOnly = true;
            this.txtEndDate.Size = new System.Drawing.Size(111, 22);
            this.txtEndDate.TabIndex = 3;
            this.txtEndDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEndDate.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //btnStartDate
            //
            this.btnStartDate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStartDate.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.btnStartDate.Location = new System.Drawing.Point(124, 44);
            this.btnStartDate.Name = "btnStartDate";
            this.btnStartDate.Size = new System.Drawing.Size(28, 20);
            this.btnStartDate.TabIndex = 2;
            this.btnStartDate.Text = "...";
            this.btnStartDate.UseVisualStyleBackColor = true;
            this.btnStartDate.Click += new System.EventHandler(this.btnStartDate_Click);
            //
            //lblCustomer
            //
            this.lblCustomer.AutoSize = true;
            this.lblCustomer.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblCustomer.Location = new System.Drawing.Point(4, 276);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(105, 14);
            this.lblCustomer.TabIndex = 0;
            this.lblCustomer.Text = "Best Customer:";
            this.lblCustomer.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtCustomer
            //
            this.txtCustomer.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtCustomer.Location = new System.Drawing.Point(156, 273);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(199, 22);
            this.txtCustomer.TabIndex = 10;
            this.txtCustomer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //lblProduct
            //
            this.lblProduct.AutoSize = true;
            this.lblProduct.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblProduct.Location = new System.Drawing.Point(4, 304);
            this.lblProduct.Name = "lblProduct";
            this.lblProduct.Size = new System.Drawing.Size(137, 14);
            this.lblProduct.TabIndex = 0;
            this.lblProduct.Text = "Best Selling Product:";
            this.lblProduct.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtProduct
            //
            this.txtProduct.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtProduct.Location = new System.Drawing.Point(156, 301);
            this.txtProduct.Name = "txtProduct";
            this.txtProduct.ReadOnly = true;
            this.txtProduct.Size = new System.Drawing.Size(199, 22);
            this.txtProduct.TabIndex = 11;
            this.txtProduct.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //lblTaxes
            //
            this.lblTaxes.AutoSize = true;
            this.lblTaxes.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblTaxes.Location = new System.Drawing.Point(4, 220);
            this.lblTaxes.Name = "lblTaxes";
            this.lblTaxes.Size = new System.Drawing.Size(144, 14);
            this.lblTaxes.TabIndex = 0;
            this.lblTaxes.Text = "Total Taxes Collected:";
            this.lblTaxes.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtTaxes
            //
            this.txtTaxes.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtTaxes.Location = new System.Drawing.Point(156, 217);
            this.txtTaxes.Name = "txtTaxes";
            this.txtTaxes.ReadOnly = true;
            this.txtTaxes.Size = new System.Drawing.Size(199, 22);
            this.txtTaxes.TabIndex = 8;
            this.txtTaxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //lblOtherInfo
            //
            this.lblOtherInfo.AutoSize = true;
            this.lblOtherInfo.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblOtherInfo.Location = new System.Drawing.Point(4, 199);
            this.lblOtherInfo.Name = "lblOtherInfo";
            this.lblOtherInfo.Size = new System.Drawing.Size(127, 14);
            this.lblOtherInfo.TabIndex = 0;
            this.lblOtherInfo.Text = "Other Information";
            this.lblOtherInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //lblDate
            //
            this.lblDate.AutoSize = true;
            this.lblDate.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblDate.Location = new System.Drawing.Point(4, 15);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(96, 16);
            this.lblDate.TabIndex = 0;
            this.lblDate.Text = "Date Range:";
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDate.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //lblMinusSign
            //
            this.lblMinusSign.AutoSize = true;
            this.lblMinusSign.Font = new System.Drawing.Font("Verdana", 11.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblMinusSign.Location = new System.Drawing.Point(188, 129);
            this.lblMinusSign.Name = "lblMinusSign";
            this.lblMinusSign.Size = new System.Drawing.Size(15, 18);
            this.lblMinusSign.TabIndex = 0;
            this.lblMinusSign.Text = "-";
            //
            //lblEqualsSign
            //
            this.lblEqualsSign.AutoSize = true;
            this.lblEqualsSign.Font = new System.Drawing.Font("Verdana", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblEqualsSign.Location = new System.Drawing.Point(187, 167);
            this.lblEqualsSign.Name = "lblEqualsSign";
            this.lblEqualsSign.Size = new System.Drawing.Size(17, 16);
            this.lblEqualsSign.TabIndex = 0;
            this.lblEqualsSign.Text = "=";
            //
            //lblGrossProfit
            //
            this.lblGrossProfit.AutoSize = true;
            this.lblGrossProfit.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblGrossProfit.Location = new System.Drawing.Point(4, 169);
            this.lblGrossProfit.Name = "lblGrossProfit";
            this.lblGrossProfit.Size = new System.Drawing.Size(119, 14);
            this.lblGrossProfit.TabIndex = 0;
            this.lblGrossProfit.Text = "Total Gross Profit:";
            this.lblGrossProfit.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtGrossProfit
            //
            this.txtGrossProfit.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtGrossProfit.Location = new System.Drawing.Point(206, 166);
            this.txtGrossProfit.Name = "txtGrossProfit";
            this.txtGrossProfit.ReadOnly = true;
            this.txtGrossProfit.Size = new System.Drawing.Size(149, 22);
            this.txtGrossProfit.TabIndex = 7;
            this.txtGrossProfit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //lblCOGS
            //
            this.lblCOGS.AutoSize = true;
            this.lblCOGS.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblCOGS.Location = new System.Drawing.Point(4, 131);
            this.lblCOGS.Name = "lblCOGS";
            this.lblCOGS.Size = new System.Drawing.Size(166, 14);
            this.lblCOGS.TabIndex = 0;
            this.lblCOGS.Text = "Total Cost of Goods Sold:";
            this.lblCOGS.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtCOGS
            //
            this.txtCOGS.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtCOGS.Location = new System.Drawing.Point(206, 128);
            this.txtCOGS.Name = "txtCOGS";
            this.txtCOGS.ReadOnly = true;
            this.txtCOGS.Size = new System.Drawing.Size(149, 22);
            this.txtCOGS.TabIndex = 6;
            this.txtCOGS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //lblRevenue
            //
            this.lblRevenue.AutoSize = true;
            this.lblRevenue.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.lblRevenue.Location = new System.Drawing.Point(4, 105);
            this.lblRevenue.Name = "lblRevenue";
            this.lblRevenue.Size = new System.Drawing.Size(101, 14);
            this.lblRevenue.TabIndex = 0;
            this.lblRevenue.Text = "Total Revenue:";
            this.lblRevenue.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //txtRevenue
            //
            this.txtRevenue.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.txtRevenue.Location = new System.Drawing.Point(206, 102);
            this.txtRevenue.Name = "txtRevenue";
            this.txtRevenue.ReadOnly = true;
            this.txtRevenue.Size = new System.Drawing.Size(149, 22);
            this.txtRevenue.TabIndex = 5;
            this.txtRevenue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            //
            //grpProfitability
            //
            this.grpProfitability.Controls.Add(this.lblDate);
            this.grpProfitability.Controls.Add(this.txtStartDate);
            this.grpProfitability.Controls.Add(this.btnStartDate);
            this.grpProfitability.Controls.Add(this.lblTo);
            this.grpProfitability.Controls.Add(this.txtEndDate);
            this.grpProfitability.Controls.Add(this.btnEndDate);
            this.grpProfitability.Controls.Add(this.Calendar);
            this.grpProfitability.Controls.Add(this.lblProfitability);
            this.grpProfitability.Controls.Add(this.lblRevenue);
            this.grpProfitability.Controls.Add(this.txtRevenue);
            this.grpProfitability.Controls.Add(this.lblCOGS);
            this.grpProfitability.Controls.Add(this.lblMinusSign);
            this.grpProfitability.Controls.Add(this.txtCOGS);
            this.grpProfitability.Controls.Add(this.lblGrossProfit);
            this.grpProfitability.Controls.Add(this.lblEqualsSign);
            this.grpProfitability.Controls.Add(this.txtGrossProfit);
            this.grpProfitability.Controls.Add(this.lblOtherInfo);
            this.grpProfitability.Controls.Add(this.lblTaxes);
            this.grpProfitability.Controls.Add(this.txtTaxes);
            this.grpProfitability.Controls.Add(this.lblEmployee);
            this.grpProfitability.Controls.Add(this.txtEmployee);
            this.grpProfitability.Controls.Add(this.lblCustomer);
            this.grpProfitability.Controls.Add(this.txtCustomer);
            this.grpProfitability.Controls.Add(this.lblProduct);
            this.grpProfitability.Controls.Add(this.txtProduct);
            this.grpProfitability.Controls.Add(this.btnCalculate);
            this.grpProfitability.Controls.Add(this.btnClear);
            this.grpProfitability.Controls.Add(this.btnClose);
            this.grpProfitability.Font = new System.Drawing.Font("Verdana", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.grpProfitability.Location = new System.Drawing.Point(5, -1);
            this.grpProfitability.Name = "grpProfitability";
            this.grpProfitability.Size = new System.Drawing.Size(362, 379);
            this.grpProfitability.TabIndex = 0;
            this.grpProfitability.TabStop = false;
            //
            //btnClear
            //
            this.btnClear.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClear.Font = new System.Drawing.Font("Verdana", 9.0f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(182, 346);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 13;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            this.btnClear.MouseEnter += new System.EventHandler(this.ToolTipTexts);
            //
            //frmProfitability
            //
            this.AcceptButton = this.btnCalculate;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(373, 383);
            this.Controls.Add(this.grpProfitability);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmProfitability";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Profitability";
            this.Load += new System.EventHandler(frmProfitability_Load);
            this.Click += new System.EventHandler(this.HideCalendar);
            this.grpProfitability.ResumeLayout(false);
            this.grpProfitability.PerformLayout();
            this.ResumeLayout(false);
        }
        internal System.Windows.Forms.Button btnClose;
        internal System.Windows.Forms.Label lblEmployee;
        internal System.Windows.Forms.TextBox txtEmployee;
        internal System.Windows.Forms.Button btnCalculate;
        internal System.Windows.Forms.MonthCalendar Calendar;
        internal System.Windows.Forms.Label lblProfitability;
        internal System.Windows.Forms.Button btnEndDate;
        internal System.Windows.Forms.Label lblTo;
        internal System.Windows.Forms.TextBox txtStartDate;
        internal System.Windows.Forms.TextBox txtEndDate;
        internal System.Windows.Forms.Button btnStartDate;
        internal System.Windows.Forms.Label lblCustomer;
        internal System.Windows.Forms.TextBox txtCustomer;
        internal System.Windows.Forms.Label lblProduct;
        internal System.Windows.Forms.TextBox txtProduct;
        internal System.Windows.Forms.Label lblTaxes;
        internal System.Windows.Forms.TextBox txtTaxes;
        internal System.Windows.Forms.Label lblOtherInfo;
        internal System.Windows.Forms.Label lblDate;
        internal System.Windows.Forms.Label lblMinusSign;
        internal System.Windows.Forms.Label lblEqualsSign;
        internal System.Windows.Forms.Label lblGrossProfit;
        internal System.Windows.Forms.TextBox txtGrossProfit;
        internal System.Windows.Forms.Label lblCOGS;
        internal System.Windows.Forms.TextBox txtCOGS;
        internal System.Windows.Forms.Label lblRevenue;
        internal System.Windows.Forms.TextBox txtRevenue;
        internal System.Windows.Forms.GroupBox grpProfitability;
        internal System.Windows.Forms.Button btnClear;

        /// <summary>
        /// A single tooltip provider for every control wired to ToolTipTexts; it keeps each
        /// control's text once it has been assigned.
        /// </summary>
        System.Windows.Forms.ToolTip ToolTipText = new System.Windows.Forms.ToolTip();
        public frmProfitability()
        {
            InitializeComponent();
            ToolTipText = new System.Windows.Forms.ToolTip();
        }

        /// <summary>
        /// Runs on MouseEnter for each wired control and assigns the tooltip text the first time
        /// that control is hovered.
        /// </summary>
        private void ToolTipTexts(object sender, EventArgs e)
        {
            // The cast holds because this handler is only subscribed to MouseEnter events of
            // controls in InitializeComponent.
            System.Windows.Forms.Control TheControl = (System.Windows.Forms.Control)sender;

            // Text already present means an earlier hover set it, so the if-chain below is not run
            // again.
            if (ToolTipText.GetToolTip(TheControl).Length > 1)
                return;

            string ToolTipString = string.Empty;

            if (TheControl == lblDate)
                ToolTipString = "The dates between which you would like to search the business' profitability.";

            else if (TheControl == txtStartDate)
                ToolTipString = "The date at which you would like to start calculating the business' profitability.\n" + "Press either the Delete or Backspace key to set its contents back to the company start.";

            else if (TheControl == txtEndDate)
                ToolTipString = "The date at which you would like to stop calculating the business' profitability.";

            else if (TheControl == lblRevenue)
                ToolTipString = "The total amount of money generated by the business through all sales that occured within the date range.";

            else if (TheControl == lblCOGS)
                ToolTipString = "The total cost of all products sold in the orders within the specified date range.";

            else if (TheControl == lblGrossProfit)
                ToolTipString = "The difference between the revenue and cost of goods sold.";

            else if (TheControl == lblTaxes)
                ToolTipString = "The total amount of money collected as sales tax from all orders within the specified date range.";

            else if (TheControl == lblEmployee)
                ToolTipString = "The employee with the most product sales within the specified date range.";

            else if (TheControl == lblCustomer)
                ToolTipString = "The customer with the most product purchases within the specified date range.";

            else if (TheControl == lblProduct)
                ToolTipString = "The product that sold the most within the specified date range.";

            else if (TheControl == btnCalculate)
                ToolTipString = "Calculates the profitability of the business within the specified date range.";

            else if (TheControl == btnClear)
                ToolTipString = "Clears the text in all fields.";

            else if (TheControl == btnClose)
                ToolTipString = "Closes the Profitability menu.";


            // Storing the string here is what makes the early return above fire on later hovers.
            ToolTipText.SetToolTip(TheControl, ToolTipString);
        }

        /// <summary>
        /// Allocates the tally arrays before any calculation. Clicks inside the group box do not
        /// raise the form's Click, so the group box gets its own HideCalendar handler.
        /// </summary>
        private void frmProfitability_Load(object sender, EventArgs e)
        {
            ClearArrays();
            grpProfitability.Click += HideCalendar;
        }

        /// <summary>
        /// Backspace or Delete restores the "Company Start" text, which CalculateProfitability
        /// treats as the earliest calendar date; the box is read-only, so this is the way to undo a
        /// picked start date.
        /// </summary>
        private void txtStartDate_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Back || e.KeyCode == System.Windows.Forms.Keys.Delete)
                txtStartDate.Text = "Company Start";
        }

        // TheStartDate: If True, the start date calendar was selected (via the btnStartDate button). Otherwise, the end date calendar was selected.
        // txtbox: If True, the value in the txtStartDate box was changed. Otherwise, the value in the txtEndDate box was changed.
        private bool IsStartDate;
        /// <summary>
        /// Units sold per index into clsStorage.Employees, Customers and Products; filled by
        /// CalculateProfitability and zeroed by ClearArrays.
        /// </summary>
        private int[] EmployeeSales;
        private int[] CustomerPurchases;
        private int[] ProductSales;
        /// <summary>
        /// Records which box the calendar targets, limits it to dates up to today, and opens it on
        /// the box's current date.
        /// </summary>
        private void SetCalendarInfo(bool TheStartDate, System.Windows.Forms.TextBox txtbox)
        {
            IsStartDate = TheStartDate;

            Calendar.MaxDate = DateTime.Today;

            // An empty box or the sentinel opens the calendar on today; otherwise the box text is
            // parsed back into a date. That text came from ToShortDateString, so both use the
            // current culture.
            if (txtbox.Text.Equals("Company Start") || txtbox.Text.Equals(string.Empty))
            {
                // If this moves the selection, DateChanged writes that date into the target box;
                // only the start box is reset below.
                Calendar.SelectionStart = DateTime.Today;
                // Moving the calendar raises DateChanged, so the start box is set back to the
                // company start until a date is picked.
                if (TheStartDate)
                    txtbox.Text = "Company Start";
            }

            else
                Calendar.SelectionStart = Convert.ToDateTime(txtbox.Text);

            // Focusing the calendar lets Calendar_Leave hide it when the user moves to another
            // control.
            Calendar.Show();
            Calendar.Focus();
        }

        private void btnStartDate_Click(object sender, EventArgs e)
        {
            SetCalendarInfo(true, txtStartDate);
        }

        private void btnEndDate_Click(object sender, EventArgs e)
        {
            SetCalendarInfo(false, txtEndDate);
        }

        /// <summary>
        /// The start-after-end check runs only when both boxes hold real dates, e.g. start 03/05
        /// and end 03/01 shows the message and skips the calculation. An empty end date is reported
        /// by CalculateProfitability instead.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            string StartDate = txtStartDate.Text;
            string EndDate = txtEndDate.Text;

            if (!StartDate.Equals("Company Start") && EndDate.Length > 0)
                if (Convert.ToDateTime(StartDate) > Convert.ToDateTime(EndDate))
                {
                    MessageBox.Show("The start date cannot be later than the end date!", "EasyInv", MessageBoxButtons.OK);
                    return;
                }
            CalculateProfitability(StartDate, EndDate);
        }

        /// <summary>
        /// Resets the start box to its sentinel and empties every other box; the tally arrays were
        /// already reset at the end of the last calculation.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtStartDate.Text = "Company Start";

            txtEndDate.Clear();
            txtRevenue.Clear();
            txtCOGS.Clear();
            txtGrossProfit.Clear();
            txtTaxes.Clear();
            txtEmployee.Clear();
            txtCustomer.Clear();
            txtProduct.Clear();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        // HideCalendar: CLICK EVENT
        // When the item is clicked, hide the calendar.
        private void HideCalendar(object sender, EventArgs e)
        {
            Calendar.Hide();
        }

        /// <summary>
        /// Overload without event arguments, for calls from code such as Calendar_Leave.
        /// </summary>
        private void HideCalendar()
        {
            Calendar.Hide();
        }

        private void Calendar_Leave(object sender, EventArgs e)
        {
            HideCalendar();
        }

        /// <summary>
        /// MaxSelectionCount is 1, so the selection start is the picked date. IsStartDate, set by
        /// the last SetCalendarInfo call, decides which box receives it.
        /// </summary>
        private void Calendar_DateChanged(object sender, System.Windows.Forms.DateRangeEventArgs e)
        {
            string TextString = Calendar.SelectionRange.Start.ToShortDateString();

            System.Windows.Forms.TextBox txtbox = IsStartDate ? txtStartDate : txtEndDate;

            txtbox.Text = TextString;
        }

        private void CalculateProfitability(string StartDate, string EndDate)
        {
            // Reads the box directly; the caller passes the same text as EndDate.
            if (txtEndDate.Text.Length < 1)
            {
                MessageBox.Show("You haven't specified an end date in your date range!", "EasyInv", MessageBoxButtons.OK);
                return;
            }

            int ProductID = 0;
            double COGS = 0.00; // Cost of goods sold/total cost
            double Revenue = 0.00; // Money made
            double Taxes = 0.00;

            DateTime dtEnd = Convert.ToDateTime(EndDate);
            DateTime dtStart;

            // The "Company Start" sentinel becomes the calendar's MinDate, so every order up to
            // the end date is included.
            if (!StartDate.Equals("Company Start"))
                dtStart = Convert.ToDateTime(StartDate);
            else
                dtStart = Calendar.MinDate;

            DateTime dt;

            // Convert the start/end dates into date variables to be used to compare with order date/time info
            // A date variable will not contain time info, so no conversion is neccessary

            for (int i = 0; i < clsStorage.TotalOrders; i++)
                if (clsStorage.Orders[i].OrderStatus != 3)
                {
                    // Reached only for orders whose OrderStatus is not 3. The time of day is
                    // dropped because dtEnd is midnight: an order at 5 pm on the end date would
                    // otherwise fall outside the range.
                    dt = Convert.ToDateTime(clsStorage.Orders[i].OrderDateTime);
                    dt = new DateTime(dt.Year, dt.Month, dt.Day);

                    if (dt >= dtStart && dt <= dtEnd)
                    {
                        Taxes += clsStorage.Orders[i].TaxAdded;
                        // Shipping and tax are removed and the discount is added back. For
                        // example, TotalPrice 110, Shipping 5, TaxAdded 8 and DiscountValue 3 give
                        // 110 - 5 - 8 + 3 = 100.
                        Revenue += clsStorage.Orders[i].TotalPrice - clsStorage.Orders[i].Shipping -
                            clsStorage.Orders[i].TaxAdded + clsStorage.Orders[i].DiscountValue;

                        for (int j = 0; j < clsStorage.Orders[i].Product.Count; j++)
                        {
                            // Product IDs are 1-based, so subtracting 1 gives the index into
                            // Products and ProductSales. A line whose index is out of range adds
                            // no cost and no sales, and credits no employee or customer.
                            ProductID = clsStorage.Orders[i].Product[j].ID - 1;

                            if (ProductID >= 0 && ProductID < clsStorage.TotalProducts)
                            {
                                // Cost comes from the product record in clsStorage.Products; a
                                // quantity of 4 at cost 2.50 adds 10.
                                COGS += clsStorage.Orders[i].Product[j].QuantitySold * clsStorage.Products[ProductID].Cost;
                                ProductSales[ProductID] += clsStorage.Orders[i].Product[j].QuantitySold;

                                // If the EmployeeNum and CustomerNum variables are between 0 and their respective TotalEmployees and TotalCustomers sizes,
                                // then they point to employees/customers still within the storage bounds.

                                if (clsStorage.Orders[i].EmployeeNum >= 0 && clsStorage.Orders[i].EmployeeNum < clsStorage.TotalEmployees)
                                    EmployeeSales[clsStorage.Orders[i].EmployeeNum] += clsStorage.Orders[i].Product[j].QuantitySold;

                                // Employee and customer totals grow per unit on each line item,
                                // not per order. An order with lines of quantity 3 and 1 adds 4.
                                if (clsStorage.Orders[i].CustomerNum >= 0 && clsStorage.Orders[i].CustomerNum < clsStorage.TotalCustomers)
                                    CustomerPurchases[clsStorage.Orders[i].CustomerNum] += clsStorage.Orders[i].Product[j].QuantitySold;
                            }
                        }
                    }
                }

            // The comparison is a strict greater-than starting from 0, so ties go to the lowest
            // index. If every tally is zero, the index stays -1 and the result box is emptied.
            int BestEmployee = -1;
            int EmployeeQuantitySold = 0;

            for (int i = 0; i < clsStorage.TotalEmployees; i++)
                if (EmployeeSales[i] > EmployeeQuantitySold)
                {
                    EmployeeQuantitySold = EmployeeSales[i];
                    BestEmployee = i;
                }

            // ProductID is reused here as the index of the best-selling product.
            ProductID = -1;
            int ProductQuantitySold = 0;

            for (int i = 0; i < clsStorage.TotalProducts; i++)
                if (ProductSales[i] > ProductQuantitySold)
                {
                    ProductQuantitySold = ProductSales[i];
                    ProductID = i;
                }


            int BestCustomer = -1;
            int CustomerPurchaseCount = 0;

            for (int i = 0; i < clsStorage.TotalCustomers; i++)
                if (CustomerPurchases[i] > CustomerPurchaseCount)
                {
                    CustomerPurchaseCount = CustomerPurchases[i];
                    BestCustomer = i;
                }

            // Values are rounded to two places before display. Gross profit is taken from the
            // rounded values and rounded again to trim floating-point residue, e.g. 100 - 33.33
            // gives 66.67.
            Taxes = Math.Round(Taxes, 2);
            COGS = Math.Round(COGS, 2);
            Revenue = Math.Round(Revenue, 2);

            // A double concatenated to a string uses its default format, so 66.70 displays as
            // "$66.7".
            txtRevenue.Text = "$" + Revenue;
            txtCOGS.Text = "$" + COGS;
            txtGrossProfit.Text = "$" + Math.Round((Revenue - COGS), 2);
            txtTaxes.Text = "$" + Taxes;

            string TxtBoxString = string.Empty;

            if (BestEmployee > -1)
            {
                // Produces text such as "name (ID: x) - 3 Sales", using the singular form only
                // when the count is exactly 1.
                TxtBoxString = clsStorage.Employees[BestEmployee].Name + " (ID: " + clsStorage.Employees[BestEmployee].EmployeeID + ") - " + EmployeeQuantitySold;

                TxtBoxString = EmployeeQuantitySold != 1 ? (TxtBoxString + " Sales") : (TxtBoxString + " Sale");
                txtEmployee.Text = TxtBoxString;
            }
            else
                txtEmployee.Text = string.Empty;
            if (ProductID > -1)
            {
                TxtBoxString = clsStorage.Products[ProductID].Name + " (ID: " + clsStorage.Products[ProductID].ProductID + ") - " + ProductQuantitySold;

                TxtBoxString = ProductQuantitySold != 1 ? (TxtBoxString + " Sales") : (TxtBoxString + " Sale");
                txtProduct.Text = TxtBoxString;
            }
            else
                txtProduct.Text = string.Empty;

            if (BestCustomer > -1)
            {
                TxtBoxString = clsStorage.Customers[BestCustomer].Name + " (ID: " + clsStorage.Customers[BestCustomer].CustomerID + ") - " + CustomerPurchaseCount;

                TxtBoxString = CustomerPurchaseCount != 1 ? (TxtBoxString + " Purchases") : (TxtBoxString + " Purchase");
                txtCustomer.Text = TxtBoxString;
            }
            else
                txtCustomer.Text = string.Empty;


            // Fresh zeroed arrays keep a second Calculate from adding onto this run's counts.
            ClearArrays();
        }

        /// <summary>
        /// Allocates zero-filled arrays sized to the storage totals at the moment of the call; it
        /// is called on Load and after each calculation.
        /// </summary>
        private void ClearArrays()
        {
            EmployeeSales = new int[clsStorage.TotalEmployees];
            CustomerPurchases = new int[clsStorage.TotalCustomers];
            ProductSales = new int[clsStorage.TotalProducts];
        }

    }
}
