/*
 * Exercises the settings screens: user management, company details, VAT, database backup and
 * restore, and employee registration, each opened by menu path or handler name. A pair-wise Fill
 * helper types into text boxes, and results are checked through a later login, the receipt's
 * company table, direct queries or the screen's grid. The last theory proves that refusals write
 * nothing by comparing the database file byte for byte before and after the click.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.Classes;
using RatailerBill.CRT;
using Xunit;

namespace RatailerBill.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            Ui.FreshDatabase();
        }

        /// <summary>
        /// Takes name and text pairs; an odd count throws IndexOutOfRangeException on the last
        /// name, and no pairs leave the screen untouched. Returns the screen so that calls can
        /// chain.
        /// </summary>
        static Form Fill(Form screen, params string[] boxes)
        {
            for (int i = 0; i < boxes.Length; i += 2)
            {
                Ui.Get<TextBox>(screen, boxes[i]).Text = boxes[i + 1];
            }
            return screen;
        }

        static object Scalar(string sql)
        {
            return new ClassCommand().Scalar(sql);
        }

        [Fact]
        public void AUserMadeInUserManegementCanLogIn()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                // The new user is saved and the admin logs out; the new credentials must then log
                // in with no message and unlock the menu.
                Ui.Click(Fill(Ui.Open(main, "User Mng", "User Manegement"), "txtusername", "ravi", "txtpassword", "pw"), "btnsave");
                main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Logout").PerformClick();
                Assert.Empty(Ui.LogIn(main, "ravi", "pw"));
                Assert.True(main.MainMenuStrip.Enabled);
            }
        }

        [Fact]
        public void SavedCompanyDetailsShowOnTheReceipt()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Ui.Open(main, "Setting", "Company Detail");
                // The screen loads a company name that is already there.
                Assert.Equal("Medical Store", Ui.Get<TextBox>(screen, "txtcompanyname").Text);
                Ui.Messages(() => Ui.Click(Fill(screen, "txtcompanyname", "City Pharmacy", "txtaddress", "Station Road"), "btnsave"));
            }
            // The invoice is seeded after the main window is closed, and the receipt reads the
            // company row on its own.
            Ui.Sql("INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol');"
                + "INSERT INTO TBL_CUSTOMERPAYMENT VALUES (1, 5, 'Ravi', '999', 50, 0, 50, 50, 0, '2026-12-15', 0);"
                + "INSERT INTO TBL_CUSTOMERPAYMENTDETAIL (CID, PID, BATCHNO, MRP, QUANTITY, AMOUNT) VALUES (1, 1, 'B1', 10, 5, 50);");
            using (CRTSBILL receipt = new CRTSBILL("") { invoice = "5" })
            {
                receipt.Show();
                // Index 1 is the company table that the receipt gives the viewer.
                DataRow company = Ui.Shown(Ui.Get<Control>(receipt, "crystalReportViewer1"))[1].Rows[0];
                Assert.Equal("City Pharmacy", company["COMPANYNAME"]);
                Assert.Equal("Station Road", company["ADDRESS"]);
            }
        }

        [Fact]
        public void TaxSettingSavesTheVat()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Fill(Ui.OpenThrough(main, "taxSettingToolStripMenuItem_Click"), "txtvat", "5");
                Ui.Messages(() => Ui.Click(screen, "btnsave"));
                Assert.Equal(5m, Convert.ToDecimal(Scalar("Select VAT from TBL_TAX")));
            }
        }

        [Fact]
        public void ARestoreBringsTheDatabaseBackToTheBackup()
        {
            // A new folder named by a GUID keeps this run's backup apart from any other.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Fill(Ui.Open(main, "Setting", "Database Backup"), "txtfolder", folder);
                Ui.Messages(() => Ui.Click(screen, "btnbackup"));
                // This row is added after the backup, so the restore must remove it and bring the
                // count back to 0.
                Ui.Sql("INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol')");
                Ui.Messages(() => Ui.Click(screen, "btnrestore"));
                Assert.Equal(0, Convert.ToInt32(Scalar("Select count(*) from TBLPRODUCTNAME")));
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void AnEmployeeIsSavedAndShown()
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Fill(Ui.OpenThrough(main, "employeeRegistrationToolStripMenuItem_Click"), "txtempname", "Asha", "txtsalary", "9000");
                // The picker is set with a time of day, but the grid must show the date alone.
                Ui.Get<DateTimePicker>(screen, "dtpjoindate").Value = new DateTime(2026, 1, 5, 10, 30, 0);
                Ui.Click(screen, "btnsave");
                DataRow row = Assert.Single(((DataTable)Ui.Get<DataGridView>(screen, "dgvemployee").DataSource).Rows.Cast<DataRow>());
                Assert.Equal("Asha", row["EMPNAME"]);
                Assert.Equal(new DateTime(2026, 1, 5), row["JOINDATE"]);
                Assert.Equal(9000m, Convert.ToDecimal(row["SALARY"]));
            }
        }

        /// <summary>
        /// The cases are an admin name that already exists, a user with no password, a non-number
        /// VAT, an employee with no name, a non-number salary, and a backup with no folder, which
        /// has no boxes to fill.
        /// </summary>
        [Theory]
        [InlineData("userManegementToolStripMenuItem_Click", "btnsave", "This user name is taken.", "txtusername", "admin", "txtpassword", "x")]
        [InlineData("userManegementToolStripMenuItem_Click", "btnsave", "Enter the user name and the password.", "txtusername", "ravi")]
        [InlineData("taxSettingToolStripMenuItem_Click", "btnsave", "Enter the VAT percent as a number.", "txtvat", "five")]
        [InlineData("employeeRegistrationToolStripMenuItem_Click", "btnsave", "Enter the name and the salary as a number.", "txtsalary", "100")]
        [InlineData("employeeRegistrationToolStripMenuItem_Click", "btnsave", "Enter the name and the salary as a number.", "txtempname", "Asha", "txtsalary", "ten")]
        [InlineData("databaseBackupToolStripMenuItem_Click", "btnbackup", "Choose a folder.")]
        public void AMissingOrWrongEntryIsRefusedAndNothingIsSaved(string handler, string button, string message, params string[] boxes)
        {
            // The database file sits next to the test binaries.
            string db = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RatailerBill.db");
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form screen = Fill(Ui.OpenThrough(main, handler), boxes);
                // The file is read after the boxes are filled, so only the click is judged.
                byte[] before = File.ReadAllBytes(db);
                Assert.Equal(new[] { message }, Ui.Messages(() => Ui.Click(screen, button)));
                // Identical bytes show that the refused click changed nothing in the database
                // file.
                Assert.Equal(before, File.ReadAllBytes(db));
            }
        }
    }
}
