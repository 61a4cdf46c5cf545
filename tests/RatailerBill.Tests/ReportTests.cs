/*
 * Checks the main window's start-up state, the daily lab report in its patient-wise and test-wise
 * forms, the customer receipt, and the number-to-words conversion used for the paid amount. Each
 * report test seeds its tables with SQL, shows the form, and reads back by position the DataTables
 * the report viewer was given. On the receipt the lines come first, then the company, with the
 * paid amount in words last.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.CRT;
using Xunit;

namespace RatailerBill.Tests
{
    public class ReportTests
    {
        public ReportTests()
        {
            Ui.FreshDatabase();
        }

        [Fact]
        public void MainWindowStartsMaximizedWithItsMenuOff()
        {
            using (MDIParent2 main = new MDIParent2())
            {
                // Maximized is checked before Show, so it must already be set when the window is
                // built.
                Assert.Equal(FormWindowState.Maximized, main.WindowState);
                main.Show();
                Assert.False(main.MainMenuStrip.Enabled);
                Assert.IsType<Log_In>(Assert.Single(main.MdiChildren));
            }
        }

        /// <summary>
        /// Seeds two lab registrations, one inside the first ten days and one after, then shows the
        /// daily report for that range with the given radio button. Extra SQL in change runs after
        /// the seed, so a DROP TABLE removes a table that was already filled. Messages from the
        /// show click are added to messages, or dropped when no list is passed.
        /// </summary>
        static DataTable[] ShowDailyReport(string radio, string change = "", List<string> messages = null)
        {
            Ui.Sql("INSERT INTO TBLRegPatient VALUES (1, 'Asha'); INSERT INTO TBLRegDoctor VALUES (1, 'Dr Rao');"
                + "INSERT INTO TBLGroup VALUES (1, 'Blood Group', 150); INSERT INTO TBLSpecificformatmaster VALUES (1, 'Sugar', 80);"
                + "INSERT INTO TBLCompanyDetails (ID, CompanyName, Doctorprofile) VALUES (1, 'City Lab', 'Pune');"
                + "INSERT INTO TBLLabRegistration (RID, PID, DID, RMonth, Labno, Total, Paiddate) VALUES (1, 1, 1, 'DEC ', '7', 230, '2026-12-10'), (2, 1, 1, 'DEC ', '8', 99, '2026-12-20');"
                + "INSERT INTO TBLLabRegistrationDetail (RID, GID, SSID) VALUES (1, 1, NULL), (1, NULL, 1), (2, 1, NULL);" + change);
            using (DailyReport report = new DailyReport())
            {
                report.Show();
                Ui.Get<RadioButton>(report, radio).Checked = true;
                report.DTFromDT.Value = new DateTime(2026, 12, 1);
                report.DtToDt.Value = new DateTime(2026, 12, 10);
                (messages ?? new List<string>()).AddRange(Ui.Messages(() => Ui.Click(report, "btnshow")));
                return Ui.Shown(Ui.Get<Control>(report, "crystalReportViewer1")).ToArray();
            }
        }

        [Fact]
        public void DailyReportShowsPatientwiseRowsOfTheRangeWithTheCompany()
        {
            DataTable[] shown = ShowDailyReport("RDBPatient");
            DataRow row = Assert.Single(shown[0].Rows.Cast<DataRow>());
            // The month and the number are joined without the month's trailing space.
            Assert.Equal("DEC7", row["Labno"]);
            Assert.Equal("Asha", row["PatientName"]);
            Assert.Equal("Dr Rao", row["DoctorName"]);
            // The City cell carries the Doctorprofile value seeded in the company row.
            Assert.Equal("Pune", shown[1].Rows[0]["City"]);
            // The third table holds the range parameters by name.
            Assert.Equal(new object[] { "From", "Todt" }, shown[2].Rows.Cast<DataRow>().Select(r => r["Name"]));
        }

        [Fact]
        public void DailyReportShowsTestwiseRowsOfGroupsAndSpecificTests()
        {
            DataTable[] shown = ShowDailyReport("RDBtestwise");
            // Registration 1 has one group test and one specific test; registration 2 is out of
            // range.
            Assert.Equal(new[] { "Blood Group", "Sugar" }, shown[0].Rows.Cast<DataRow>().Select(r => (string)r["GroupName"]));
            // 150 for the group plus 80 for the specific test gives 230, the total of registration
            // 1.
            Assert.Equal(230m, shown[0].Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["CID"])));
            Assert.Equal("City Lab", shown[1].Rows[0]["CompanyName"]);
        }

        [Theory]
        [InlineData("RDBPatient", "TBLRegDoctor")]
        [InlineData("RDBtestwise", "TBLSpecificformatmaster")]
        public void DailyReportShowsTheErrorAndNoRowsWhenATableCannotBeRead(string radio, string table)
        {
            List<string> messages = new List<string>();
            // With a table gone, the viewer gets no tables and exactly one message, which names
            // that table.
            Assert.Empty(ShowDailyReport(radio, "DROP TABLE " + table + ";", messages));
            Assert.Contains(table, Assert.Single(messages));
        }

        [Fact]
        public void ReceiptShowsTheBillsLinesCompanyAndPaidAmountInWords()
        {
            Ui.Sql("INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol'), (2, 'Cough Syrup');"
                + "INSERT INTO TBL_CUSTOMERPAYMENT VALUES (1, 5, 'Ravi', '999', 150, 0, 150, 120, 30, '2026-12-15', 0), (2, 6, 'Other', '1', 9, 0, 9, 9, 0, '2026-12-15', 0);"
                + "INSERT INTO TBL_CUSTOMERPAYMENTDETAIL (CID, PID, BATCHNO, MRP, QUANTITY, AMOUNT) VALUES (1, 1, 'B1', 10, 5, 50), (1, 2, 'C1', 50, 2, 100), (2, 1, 'B1', 9, 1, 9);");
            // Only invoice 5's two lines are expected; invoice 6 shares a batch but must not
            // appear. The names are sorted because line order is not checked.
            using (CRTSBILL receipt = new CRTSBILL("") { invoice = "5" })
            {
                receipt.Show();
                DataTable[] shown = Ui.Shown(Ui.Get<Control>(receipt, "crystalReportViewer1")).ToArray();
                Assert.Equal(new[] { "Cough Syrup", "Paracetamol" }, shown[0].Rows.Cast<DataRow>().Select(r => (string)r["FULLPRODUCTNAME"]).OrderBy(n => n));
                Assert.Equal("Medical Store", shown[1].Rows[0]["COMPANYNAME"]);
                // The paid amount of 120 is in the last table, in capital words.
                Assert.Equal("ONE HUNDRED AND TWENTY", shown.Last().Rows[0]["Value"]);
            }
        }

        /// <summary>
        /// The cases cover zero, a teen, an exact ten, a tens-and-units pair, AND after hundreds,
        /// thousands, and millions with AND before the last part, and a lowercase minus for
        /// negatives.
        /// </summary>
        [Theory]
        [InlineData(0, "ZERO")]
        [InlineData(13, "THIRTEEN")]
        [InlineData(40, "FORTY")]
        [InlineData(47, "FORTY SEVEN")]
        [InlineData(105, "ONE HUNDRED AND FIVE")]
        [InlineData(1234, "ONE THOUSAND TWO HUNDRED AND THIRTY FOUR")]
        [InlineData(2000005, "TWO MILLION AND FIVE")]
        [InlineData(-5, "minus FIVE")]
        public void NumbersAreSpelledInWords(int number, string words)
        {
            Assert.Equal(words, CRTSBILL.ConvertNumbertoWords(number));
        }
    }
}
