/*
 * Drives the billing screens through the main MDI window, against a fresh database seeded with two
 * products, VAT at 5 and one stock batch of each. The Bill helper fills New Bill with a name, a
 * discount of 5.5 and 105 paid, adds lines by product index and quantity, saves, and returns the
 * messages shown. The tests then check the saved rows, the stock left and the receipt data. Each
 * test rebuilds the database in the constructor, so no test depends on another.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.Classes;
using RatailerBill.CRT;
using Xunit;

namespace RatailerBill.Tests
{
    public class BillingTests
    {
        public BillingTests()
        {
            Ui.FreshDatabase();
            // The seed holds 20 of batch B1 at MRP 10 and 10 of batch C1 at MRP 40, and the
            // expected amounts and stock below follow from these.
            Ui.Sql("INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol'), (2, 'Cough Syrup'); UPDATE TBL_TAX SET VAT=5;"
                + "INSERT INTO TBL_STOCK VALUES (1, 1, NULL, 'B1', 'Cipla', '2027-06-30', 20, 6, 10, 'R1'), (2, 2, NULL, 'C1', 'Sun', '2027-03-31', 10, 30, 40, 'R2');");
        }

        static object Read(string sql)
        {
            return new ClassCommand().Scalar(sql);
        }

        /// <summary>
        /// Opens New Bill, adds the lines (product by its place in the list, quantity) and saves.
        /// </summary>
        static List<string> Bill(MDIParent2 main, string name, params object[] lines)
        {
            Form bill = Ui.Open(main, "Billing", "New Bill");
            Ui.Get<TextBox>(bill, "txtname").Text = name;
            Ui.Get<TextBox>(bill, "txtdiscount").Text = "5.5";
            Ui.Get<TextBox>(bill, "txtpaid").Text = "105";
            return Ui.Messages(() =>
            {
                for (int i = 0; i < lines.Length; i += 2)
                {
                    // lines alternates a product's index in the combo with its quantity text, so
                    // 1, "3", 0, "2" adds two lines.
                    Ui.Get<ComboBox>(bill, "cmbproduct").SelectedIndex = (int)lines[i];
                    Ui.Get<TextBox>(bill, "txtqty").Text = (string)lines[i + 1];
                    Ui.Click(bill, "btnadd");
                }
                Ui.Click(bill, "btnsave");
            });
        }

        static void AssertReceipt(MDIParent2 main)
        {
            // The receipt viewer's tables are read back: the first holds the bill lines and the
            // last the paid amount in words.
            DataTable[] shown = Ui.Shown(Ui.Get<Control>(main.MdiChildren.OfType<CRTSBILL>().Single(), "crystalReportViewer1")).ToArray();
            Assert.Equal(new[] { "B1", "C1" }, shown[0].Rows.Cast<DataRow>().Select(r => (string)r["BATCHNO"]).OrderBy(b => b));
            Assert.Equal("ONE HUNDRED AND FIVE", shown.Last().Rows[0]["Value"]);
        }

        [Fact]
        public void NewBillSavesTwoLinesTakesTheStockAndOpensTheReceipt()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Assert.Empty(Bill(main, "Ravi", 1, "3", 0, "2"));
                DataRow bill = new ClassCommand().Table("Select * from TBL_CUSTOMERPAYMENT").Rows.Cast<DataRow>().Single();
                // Worked through: 3 x 10 + 2 x 40 = 110, and 5% VAT makes the SUBTOTAL 115.5. Less
                // the 5.5 discount, the TOTAL is 110, and 105 paid leaves a BALANCE of 5.
                Assert.Equal(new[] { 1m, 115.5m, 5.5m, 110m, 105m, 5m, 0m }, new[] { "INVOICE_NO", "SUBTOTAL", "DISCOUNT", "TOTAL", "PAIDAMT", "BALANCE", "SCHEME" }.Select(c => Convert.ToDecimal(bill[c])));
                Assert.Equal(DateTime.Today, bill["PAIDDATE"]);
                // Each AMOUNT is quantity times MRP (30 and 80), and MRP2 is 5% of that amount
                // (1.5 and 4).
                Assert.Equal("B1 Cipla R1 30 1.5, C1 Sun R2 80 4", Read("Select group_concat(BATCHNO || ' ' || MGF || ' ' || UNIT || ' ' || AMOUNT || ' ' || MRP2, ', ') from TBL_CUSTOMERPAYMENTDETAIL"));
                // Stock falls by the quantities billed: 20 - 3 = 17 and 10 - 2 = 8.
                Assert.Equal("17 8", Read("Select group_concat(QUANTITY, ' ') from TBL_STOCK"));
                AssertReceipt(main);
            }
        }

        [Fact]
        public void PrintBillShowsTheReceiptAgain()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Bill(main, "Ravi", 1, "3", 0, "2");
                Form print = Ui.Open(main, "Report", "Print Bill");
                Ui.Get<TextBox>(print, "txtinvoice").Text = "1";
                Ui.Click(print, "btnprint");
                AssertReceipt(main);
            }
        }

        [Fact]
        public void BillModifyChangesTheDiscountAndTotalAndBalanceFollow()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Bill(main, "Ravi", 1, "3", 0, "2");
                Form modify = Ui.OpenThrough(main, "billModifyToolStripMenuItem_Click");
                Ui.Get<TextBox>(modify, "txtinvoice").Text = "1";
                Ui.Click(modify, "btnload");
                Assert.Equal("Ravi", Ui.Get<TextBox>(modify, "txtname").Text);
                Ui.Get<TextBox>(modify, "txtdiscount").Text = "10.5";
                Assert.Equal(new[] { "Bill saved." }, Ui.Messages(() => Ui.Click(modify, "btnsave")));
                // Raising the discount to 10.5 gives a TOTAL of 115.5 - 10.5 = 105, and with 105
                // paid the BALANCE is 0.
                Assert.Equal("10.5 105 0", Read("Select DISCOUNT || ' ' || TOTAL || ' ' || BALANCE from TBL_CUSTOMERPAYMENT"));
            }
        }

        /// <summary>
        /// In the last case a quantity of 21 against B1's 20 refuses the line, and Save then finds
        /// no lines, so both messages show in that order.
        /// </summary>
        [Theory]
        [InlineData("", new object[] { 1, "3" }, "Enter the customer name.")]
        [InlineData("Ravi", new object[0], "Add the bill's lines.")]
        [InlineData("Ravi", new object[] { 1, "21" }, "Enter a quantity the batch holds.", "Add the bill's lines.")]
        public void ABillWithoutNameLinesOrStockIsRefused(string name, object[] lines, params string[] messages)
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Assert.Equal(messages, Bill(main, name, lines));
                // A refused bill leaves New Bill as the only open child, so no receipt window was
                // opened.
                Assert.IsType<New_Bill>(main.MdiChildren.Single());
                Assert.Equal(0L, Read("Select count(*) from TBL_CUSTOMERPAYMENT"));
                Assert.Equal("20 10", Read("Select group_concat(QUANTITY, ' ') from TBL_STOCK"));
            }
        }

        [Theory]
        [InlineData("printBillToolStripMenuItem1_Click", "btnprint", "Enter the invoice number.")]
        [InlineData("billModifyToolStripMenuItem_Click", "btnsave", "Enter the invoice number of a bill.")]
        public void AnEmptyInvoiceNumberIsRefused(string handler, string button, string message)
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Ui.OpenThrough(main, handler);
                Assert.Equal(new[] { message }, Ui.Messages(() => Ui.Click(screen, button)));
                // The refusal leaves the same screen as the only child window.
                Assert.Same(screen, main.MdiChildren.Single());
            }
        }
    }
}
