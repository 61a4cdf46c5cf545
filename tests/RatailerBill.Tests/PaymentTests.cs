/*
 * Exercises the customer payment, vendor payment, sales return and expense screens on one seeded
 * invoice, one vendor bill with a balance of 300 and one stock batch of 20 units. A Fill helper
 * walks a semicolon list of control names, clicking buttons, checking radio buttons or typing
 * text, so each test reads as the steps a user takes. Results are checked on the screen's grid or
 * combo, then directly in the tables through ClassCommand.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.Classes;
using RatailerBill.CRT;
using Xunit;

namespace RatailerBill.Tests
{
    public class PaymentTests
    {
        /// <summary>
        /// Folds the customer scheme, the vendor bill balance, the stock quantity and the combined
        /// count of vendor payments, returns and expenses into one string. After the scheme, the
        /// seed gives 300, 20 and 0, so comparing the string before and after a refused save shows
        /// whether any of these changed.
        /// </summary>
        const string State = "Select SCHEME || ' ' || (Select BALANCE from TBL_VENDORBILL) || ' ' || (Select QUANTITY from TBL_STOCK) || ' ' || ((Select count(*) from TBL_VENDORPAYMENT) + (Select count(*) from TBL_SALESRETURN) + (Select count(*) from TBL_EXPENSES)) from TBL_CUSTOMERPAYMENT";

        public PaymentTests()
        {
            Ui.FreshDatabase();
            Ui.Sql("INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol');"
                + "INSERT INTO TBL_CUSTOMERPAYMENT VALUES (1, 5, 'Ravi', '999', 150, 0, 150, 120, 30, '2026-12-15', 0);"
                + "INSERT INTO TBL_CUSTOMERPAYMENTDETAIL (CID, PID, BATCHNO, MRP, QUANTITY, AMOUNT) VALUES (1, 1, 'B1', 10, 5, 50);"
                + "INSERT INTO TBL_VENDOR (VID, VENDORNAME) VALUES (1, 'Asha Pharma');"
                + "INSERT INTO TBL_VENDORBILL VALUES (1, 1, 'V10', '2026-12-01', 500, 200, 300);"
                + "INSERT INTO TBL_STOCK (STID, PID, VBID, BATCHNO, QUANTITY) VALUES (1, 1, 1, 'B1', 20);");
        }

        /// <summary>
        /// Single throws unless the query returns exactly one row.
        /// </summary>
        static DataRow Row(string sql)
        {
            return new ClassCommand().Table(sql).Rows.Cast<DataRow>().Single();
        }

        /// <summary>
        /// Entries are either a name or name=value: buttons and radio buttons need only the name,
        /// while any other control takes the text after '=' and throws IndexOutOfRangeException
        /// without it. Order matters, for example btnload before the amount.
        /// </summary>
        static void Fill(Form screen, string fields)
        {
            foreach (string[] field in fields.Split(';').Select(f => f.Split('=')))
            {
                Control control = Ui.Get<Control>(screen, field[0]);
                if (control is Button)
                    ((Button)control).PerformClick();
                else if (control is RadioButton)
                    ((RadioButton)control).Checked = true;
                else
                    control.Text = field[1];
            }
        }

        [Fact]
        public void CustomerPaymentLowersTheBalanceAndShowsAsRepaidOnTheReceipt()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Ui.Open(main, "Payment", "Customer Payment");
                // A balance of 30 less a repayment of 20 leaves 10, so the grid row reads total
                // 150, paid 120, repaid 20 and balance 10.
                Fill(screen, "txtinvoice=5;btnload;txtamount=20;btnsave");
                DataRow bill = ((DataTable)Ui.Get<DataGridView>(screen, "dgvbill").DataSource).Rows[0];
                // Non-string cells are converted to decimal so that the stored numeric type does
                // not matter.
                Assert.Equal(new object[] { "Ravi", 150m, 120m, 20m, 10m }, bill.ItemArray.Select(v => v is string ? v : (object)Convert.ToDecimal(v)));
            }
            // The receipt is built outside the main window and pointed at invoice 5 through its
            // field.
            using (CRTSBILL receipt = new CRTSBILL("") { invoice = "5" })
            {
                receipt.Show();
                Assert.Equal(20m, Convert.ToDecimal(Ui.Shown(Ui.Get<Control>(receipt, "crystalReportViewer1"))[0].Rows[0]["REPAID"]));
            }
        }

        [Fact]
        public void ChequePaymentLowersTheVendorBillsBalanceAndRecordsTheChequeNumber()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Ui.Open(main, "Payment", "Vendor Payment");
                // The bill combo shows the bill number and balance; a payment of 100 takes 300 to
                // 200.
                Assert.Equal("V10 : 300", Ui.Get<ComboBox>(screen, "cmbbill").Text);
                Fill(screen, "rdbcheque;txtchequeno=CH77;txtamount=100;btnsave");
                Assert.Equal("V10 : 200", Ui.Get<ComboBox>(screen, "cmbbill").Text);
            }
            // Paid goes from 200 to 300 and the balance from 300 to 200.
            Assert.Equal(new[] { 300m, 200m }, Row("Select PAIDAMT, BALANCE from TBL_VENDORBILL").ItemArray.Select(Convert.ToDecimal));
            // The payment row is stamped with today's date and keeps the cheque number that was
            // typed in.
            Assert.Equal(new object[] { 1L, DateTime.Today, 100m, "Cheque", "CH77" }, Row("Select VBID, PAYDATE, AMOUNT, PAYMODE, CHECKNO from TBL_VENDORPAYMENT").ItemArray);
        }

        [Fact]
        public void AReturnPutsTheStockBackAndIsRecorded()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Ui.Open(main, "Payment", "Sales Return");
                Assert.Equal(new[] { "Return saved." }, Ui.Messages(() => Fill(screen, "txtinvoice=5;btnload;txtquantity=2;btnsave")));
            }
            // 20 units in stock plus the 2 returned.
            Assert.Equal(22L, new ClassCommand().Scalar("Select QUANTITY from TBL_STOCK"));
            // The return amount is 2 × the line's MRP of 10 = 20.
            Assert.Equal(new object[] { 1L, 1L, "B1", 2L, 20m, DateTime.Today }, Row("Select CID, PID, BATCHNO, QUANTITY, AMOUNT, RETURNDATE from TBL_SALESRETURN").ItemArray);
        }

        [Fact]
        public void TwoExpensesShow()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Ui.Open(main, "Expenses", "Expenses");
                // The date is set once, and both expenses take it.
                Ui.Get<DateTimePicker>(screen, "dtpdate").Value = new DateTime(2026, 12, 3);
                Fill(screen, "txtdescription=Rent;txtamount=500;btnsave;txtdescription=Tea;txtamount=40.5;btnsave");
                DataTable shown = (DataTable)Ui.Get<DataGridView>(screen, "dgvexpenses").DataSource;
                // ItemArray is passed as the format arguments, so the first three grid columns
                // must be date, description and amount, in that order.
                Assert.Equal(new[] { "2026-12-03 Rent 500", "2026-12-03 Tea 40.5" }, shown.Rows.Cast<DataRow>().Select(r => string.Format("{0:yyyy-MM-dd} {1} {2}", r.ItemArray)));
            }
        }

        [Theory]
        [InlineData("Customer Payment", "txtamount=10", "Enter the invoice number.")]
        [InlineData("Customer Payment", "txtinvoice=5;txtamount=ten", "Enter the amount as a number.")]
        [InlineData("Customer Payment", "txtinvoice=5;txtamount=31", "The amount is more than the balance.")]
        [InlineData("Vendor Payment", "rdbcheque;txtamount=10", "Choose a bill, and enter the cheque number for a cheque.")]
        [InlineData("Vendor Payment", "txtamount=301", "The amount is more than the balance.")]
        [InlineData("Sales Return", "txtinvoice=5;btnload", "Load the bill, choose a line and enter the quantity returned.")]
        [InlineData("Sales Return", "txtinvoice=5;btnload;txtquantity=6", "The quantity is more than was sold.")]
        [InlineData("Expenses", "txtamount=10", "Enter the description and the amount as a number.")]
        public void AnEmptyFieldOrTooMuchIsRefusedAndNothingSaved(string item, string fields, string message)
        {
            // The cases are a missing invoice, a non-number, 31 against a balance of 30, a cheque
            // with no number, 301 against 300, a return with no quantity, 6 against 5 sold, and an
            // expense with no description.
            object before = new ClassCommand().Scalar(State);
            using (MDIParent2 main = Ui.LoggedIn())
            {
                // Expenses sits under its own top menu; the other screens are under Payment.
                Form screen = Ui.Open(main, item == "Expenses" ? item : "Payment", item);
                // btnsave is appended to every case, so the save click always triggers the
                // refusal.
                Assert.Equal(new[] { message }, Ui.Messages(() => Fill(screen, fields + ";btnsave")));
            }
            Assert.Equal(before, new ClassCommand().Scalar(State));
        }
    }
}
