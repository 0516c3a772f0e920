/*
 * Prints an order and an inventory list through the program's own windows and checks the text of
 * the PDF that comes out. Each test first notes the PDFs already present. It then runs the program
 * on the UI thread to seed records, fill a screen and press print. After the UI job ends, Printed
 * waits for a new PDF and turns it into text with pdftotext. The asserts look in that text for
 * company details, names and product rows with their sums.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EasyInv;
using Xunit;

namespace EasyInv.Tests
{
    /// <summary>
    /// Printing goes to the default printer, CUPS's cups-pdf, which writes each job as a PDF in
    /// $HOME/PDF; pdftotext reads it back.
    /// </summary>
    public class PrintTests
    {
        /// <summary>
        /// HOME must be set, since Path.Combine throws on a null part.
        /// </summary>
        static string PdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");

        static string[] Pdfs()
        {
            // A missing folder counts as no PDFs, so Before is empty before a first print.
            return Directory.Exists(PdfFolder) ? Directory.GetFiles(PdfFolder, "*.pdf") : new string[0];
        }

        /// <summary>The text of the PDF that the job made, once cups-pdf has written it.</summary>
        static string Printed(string[] Before)
        {
            // 150 rounds of at least 200 ms each give the PDF 30 seconds or more to appear.
            for (int Tries = 0; Tries < 150; Tries++)
            {
                // The first PDF that was not there before the job is taken as the job's output.
                string Pdf = Pdfs().Except(Before).FirstOrDefault();
                if (Pdf != null)
                {
                    // Gives the file time to finish being written before it is read.
                    Thread.Sleep(500);
                    Process ToText = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + Pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true });
                    string Text = ToText.StandardOutput.ReadToEnd();
                    ToText.WaitForExit();
                    // Empty text means the PDF was not complete yet, so the loop tries again.
                    if (Text.Trim().Length > 0)
                        return Text;
                }
                Thread.Sleep(200);
            }
            throw new TimeoutException("no PDF came out in " + PdfFolder);
        }

        static void Company()
        {
            // Sets the company details that the printed header is checked against; for example,
            // city, state and zip must appear as "Springfield, Illinois 62701".
            clsStorage.SaveCompanyInfo("Acme Supplies", "555-0100", "1 Main St", "Springfield", "Illinois", "62701", "USA", "", "");
        }

        [Fact]
        public void PrintingAnOrderPutsItsDetailsOnPaper()
        {
            string[] Before = Pdfs();
            Gui.Run(() =>
            {
                RecordTests.Seed(new object[] { "Widget", 20.0, 50.0, 10 }, new object[] { "Gadget", 1.0, 2.5, 10 });
                Company();
                clsStorage.Customers[0].Address = "2 Side Rd";
                clsStorage.SaveCustomer(0);

                Gui.Start(RecordTests.Steps(
                    Step.On<frmMain>(m => m.btnOrders.PerformClick()),
                    Step.On<frmOrders>(o =>
                    {
                        o.txtOrderDate.Text = DateTime.Today.ToShortDateString();
                        o.txtOrderTime.Text = DateTime.Now.ToLongTimeString();
                        o.lstEmployees.SelectedIndex = 1;
                        o.lstCustomers.SelectedIndex = 1;
                        // Checking a product opens an input box for its quantity: the product at
                        // index 1 gets 4, and the one at index 0 gets 2.
                        o.lstProducts.SetItemChecked(1, true);
                    }),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "4"; i.btnSubmit.PerformClick(); }),
                    Step.On<frmOrders>(o => o.lstProducts.SetItemChecked(0, true)),
                    Step.On<frmInputBox>(i => { i.txtInput.Text = "2"; i.btnSubmit.PerformClick(); }),
                    Step.On<frmOrders>(o => { o.btnSaveOrder.PerformClick(); o.lstOrders.SelectedIndex = 1; o.btnPrintOrder.PerformClick(); }),
                    Step.Box("OK", "The order must be included in the list of orders before you can print it out!"),
                    Step.On<frmOrders>(o => { o.lstOrders.SelectedIndex = 0; o.btnPrintOrder.PerformClick(); }),
                    Step.Dialog<PrintDialog>(d => { }),
                    Step.On<frmOrders>(o => o.Close()),
                    Step.On<frmMain>(m => m.Close())));
            });

            string Text = Printed(Before);
            foreach (string Expected in new[] { "Acme Supplies", "555-0100", "Springfield, Illinois 62701", "Grace", "2 Side Rd", "Ada" })
                Assert.Contains(Expected, Text);
            // One line a product, ordered by product ID
            Assert.Matches(@"1\s+Widget\s+\$50\s+2\s+\$100", Text);
            // Worked sums: Widget 2 × $50 = $100 and Gadget 4 × $2.5 = $10, so the order total is
            // $110.
            Assert.Matches(@"2\s+Gadget\s+\$2\.5\s+4\s+\$10", Text);
            // Widget comes first even though Gadget was checked first, which follows the product
            // ID order.
            Assert.True(Text.IndexOf("Widget") < Text.IndexOf("Gadget"));
            Assert.Contains("$110", Text);
        }

        [Fact]
        public void PrintingTheInventoryListsEveryProductAndTheTotals()
        {
            string[] Before = Pdfs();
            Gui.Run(() =>
            {
                // Seeded with no products, so the first print press is refused with a box.
                RecordTests.Seed();
                Company();

                Gui.Start(RecordTests.Steps(
                    Step.On<frmMain>(m => m.btnProducts.PerformClick()),
                    Step.On<frmProducts>(f => f.btnPrintInventory.PerformClick()),
                    Step.Box("OK", "You must have at least one product saved in your inventory before you can print!"),
                    Step.On<frmProducts>(f =>
                    {
                        f.txtProductName.Text = "Widget";
                        f.txtProductCost.Text = "$2";
                        f.txtProductPrice.Text = "$5";
                        f.txtStartingStock.Text = "12";
                        // Setting Text does not raise Leave, so the handler is called as leaving
                        // the box would call it.
                        Gui.Call(f, "txtStartingStock_Leave", f.txtStartingStock, EventArgs.Empty);
                        f.btnSaveProduct.PerformClick();
                        f.btnPrintInventory.PerformClick();
                    }),
                    Step.Dialog<PrintDialog>(d => { }),
                    Step.On<frmProducts>(f => f.Close()),
                    Step.On<frmMain>(m => m.Close())));
            });

            string Text = Printed(Before);
            Assert.Contains("Acme Supplies", Text);
            Assert.Contains(DateTime.Today.ToShortDateString(), Text);
            // The row shows ID 1, the name, and the starting stock of 12 twice, with a 0 between
            // them.
            Assert.Matches(@"1\s+Widget\s+12\s+0\s+12", Text);
        }
    }
}
