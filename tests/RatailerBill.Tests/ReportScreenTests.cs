/*
 * Opens each report screen over one seeded set of sales, stock, returns, expenses and vendor data,
 * limits it to the same ten-day range, and compares one grid column and the totals label with
 * fixed values. Most tables get rows on both sides of the range, so a report that ignored the
 * dates would show extra rows. Reports reached only through a handler are passed with a null item
 * and opened through that handler's name instead of a menu path.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RatailerBill.Tests
{
    public class ReportScreenTests
    {
        public ReportScreenTests()
        {
            Ui.FreshDatabase();
            // Invoice 1 falls inside the range and invoice 2 after it; batch B0 has no vendor bill
            // and zero quantity.
            Ui.Sql("INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol'), (2, 'Syrup');"
                + "INSERT INTO TBL_CUSTOMERPAYMENT VALUES (1, 1, 'Ravi', '9', 150, 0, 150, 100, 30, '2026-03-10', 20), (2, 2, 'Asha', '8', 90, 0, 90, 90, 0, '2026-03-20', 0);"
                + "INSERT INTO TBL_CUSTOMERPAYMENTDETAIL (CID, PID, BATCHNO, MRP, QUANTITY, AMOUNT) VALUES (1, 1, 'B1', 10, 5, 50), (1, 2, 'S1', 50, 2, 100), (2, 1, 'B1', 10, 9, 90);"
                + "INSERT INTO TBL_STOCK (PID, VBID, BATCHNO, EXPIRYDATE, QUANTITY, PURCHASERATE) VALUES (1, 1, 'B1', '2026-02-15', 6, 4), (2, 1, 'S1', '2026-06-01', 3, 30.5), (1, NULL, 'B0', '2026-01-01', 0, 3);"
                + "INSERT INTO TBL_SALESRETURN (CID, PID, BATCHNO, QUANTITY, AMOUNT, RETURNDATE) VALUES (1, 1, 'B1', 1, 10, '2026-03-10'), (2, 1, 'B1', 2, 20, '2026-03-20');"
                + "INSERT INTO TBL_EXPENSES (EXPDATE, DESCRIPTION, AMOUNT) VALUES ('2026-03-01', 'Rent', 40), ('2026-03-20', 'Light', 7);"
                + "INSERT INTO TBL_VENDOR VALUES (1, 'Pharma Co', 'Pune', '7');"
                + "INSERT INTO TBL_VENDORBILL VALUES (1, 1, 'V1', '2026-03-02', 115, 80, 35), (2, 1, 'V2', '2026-03-25', 60, 5, 55);"
                + "INSERT INTO TBL_VENDORPAYMENT (VBID, PAYDATE, AMOUNT, PAYMODE, CHECKNO) VALUES (1, '2026-03-02', 50, 'Cash', ''), (1, '2026-03-10', 30, 'Cheque', 'C77'), (2, '2026-03-25', 5, 'Cheque', 'C88');");
        }

        /// <summary>
        /// Opens the report through its menu item (or its handler when the item is null), shows
        /// 1 to 10 March 2026 (level 3 for low stock), and gives back the grid's rows and the totals.
        /// </summary>
        static Tuple<DataTable, string> Show(string menu, string item)
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form report = item == null ? Ui.OpenThrough(main, menu) : Ui.Open(main, menu, item);
                Ui.Get<DateTimePicker>(report, "dtpfrom").Value = new DateTime(2026, 3, 1);
                Ui.Get<DateTimePicker>(report, "dtpto").Value = new DateTime(2026, 3, 10);
                if (report is Lowstock_product)
                {
                    Ui.Get<TextBox>(report, "txtlevel").Text = "3";
                }
                Assert.Empty(Ui.Messages(() => Ui.Click(report, "btnshow")));
                return Tuple.Create((DataTable)Ui.Get<DataGridView>(report, "dgvreport").DataSource, Ui.Get<Label>(report, "lbltotal").Text);
            }
        }

        /// <summary>
        /// Worked cases: invoice 1 alone gives 150/100/30; its two lines give 50 + 100 = 150; only
        /// the earlier expense of 40 is in range; only invoice 1's return of 10 counts; vendor
        /// payments give 50 + 30 = 80 because the third falls after the range; only the cheque of
        /// 30 counts; and bill V1 alone gives 115/80/35. Available stock leaves out the
        /// zero-quantity B0.
        /// </summary>
        [Theory]
        [InlineData("Report", "Daily Sale", "INVOICE_NO", "1", "TOTAL : 150.00   PAIDAMT : 100.00   BALANCE : 30.00")]
        [InlineData("Report", "Product Sale", "FULLPRODUCTNAME", "Paracetamol Syrup", "AMOUNT : 150.00")]
        [InlineData("Report", "Expenses Report", "DESCRIPTION", "Rent", "AMOUNT : 40.00")]
        [InlineData("Report", "Sales Return Report", "FULLPRODUCTNAME", "Paracetamol", "AMOUNT : 10.00")]
        [InlineData("customerPaymentToolStripMenuItem1_Click", null, "REPAID", "20", "TOTAL : 150.00   PAIDAMT : 100.00   REPAID : 20.00   BALANCE : 30.00")]
        [InlineData("Report", "Available Stock", "QUANTITY", "6 3", "")]
        [InlineData("Reminders", "Low stock product", "FULLPRODUCTNAME", "Syrup", "")]
        [InlineData("Reminders", "Expiry product", "BATCHNO", "B1", "")]
        [InlineData("expiryDetailToolStripMenuItem_Click", null, "BATCHNO", "B1 S1 B0", "")]
        [InlineData("Report", "Vendor Payment", "PAYMODE", "Cash Cheque", "AMOUNT : 80.00")]
        [InlineData("checkNoReportToolStripMenuItem_Click", null, "CHECKNO", "C77", "AMOUNT : 30.00")]
        [InlineData("toolStripMenuItem2_Click", null, "BILLNO", "V1", "TOTAL : 115.00   PAIDAMT : 80.00   BALANCE : 35.00")]
        public void ReportShowsJustTheRowsOfItsRangeWithTheirTotals(string menu, string item, string column, string values, string total)
        {
            Tuple<DataTable, string> shown = Show(menu, item);
            // Cells of the chosen column are joined with spaces in grid order, so row order is
            // part of the check.
            Assert.Equal(values, string.Join(" ", shown.Item1.Rows.Cast<DataRow>().Select(r => r[column])));
            Assert.Equal(total, shown.Item2);
        }

        /// <summary>
        /// A cost of 81 equals invoice 1's 5 units of B1 at 4 plus 2 units of S1 at 30.5. Profit is
        /// 150 − 81 − 40 = 29; with 100 more in expenses, 150 − 81 − 140 = −71, shown as Loss :
        /// 71.00.
        /// </summary>
        [Theory]
        [InlineData(0, "Sales : 150.00   Cost : 81.00   Expenses : 40.00   Profit : 29.00")]
        [InlineData(100, "Sales : 150.00   Cost : 81.00   Expenses : 140.00   Loss : 71.00")]
        public void ProfitLossNamesTheNetOfTheRange(int expense, string figures)
        {
            // This expense is dated inside the range, so it adds to the 40 already counted.
            Ui.Sql("INSERT INTO TBL_EXPENSES (EXPDATE, AMOUNT) VALUES ('2026-03-10', " + expense + ")");
            Assert.Equal(figures, Show("Report", "Profit Loss").Item2);
        }

        [Fact]
        public void ALevelThatIsNotANumberIsRefused()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form report = Ui.Open(main, "Reminders", "Low stock product");
                Ui.Get<TextBox>(report, "txtlevel").Text = "few";
                Assert.Equal(new[] { "Enter the level as a number." }, Ui.Messages(() => Ui.Click(report, "btnshow")));
                // A null DataSource shows that the refused report never bound its grid.
                Assert.Null(Ui.Get<DataGridView>(report, "dgvreport").DataSource);
            }
        }
    }
}
