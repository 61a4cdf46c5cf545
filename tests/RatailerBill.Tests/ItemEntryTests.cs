/*
 * Drives the item-entry screens through the main window, then checks the grids those screens bind
 * and the rows left in the stock table. Each test seeds products and vendors with SQL, opens a
 * screen by its menu path, fills controls, clicks, and compares what the screen shows with what
 * was typed. Product positions in the combo box follow the seeded ids, so index 0 is product 1 and
 * index 1 is product 2, as the stock rows asserted below bear out.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.Classes;
using Xunit;

namespace RatailerBill.Tests
{
    public class ItemEntryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this setup runs before each one.
        /// </summary>
        public ItemEntryTests()
        {
            Ui.FreshDatabase();
        }

        /// <summary>
        /// The ids 1 and 2 are what combo indexes 0 and 1 map to in the stock assertions; tests
        /// prepend this to their own seed SQL.
        /// </summary>
        const string Products = "INSERT INTO TBLPRODUCTNAME VALUES (1, 'Paracetamol'), (2, 'Cough Syrup');";

        /// <summary>
        /// Casts the grid's bound source to a DataTable; a grid bound to anything else throws
        /// InvalidCastException.
        /// </summary>
        static DataTable Grid(Form form, string grid)
        {
            return (DataTable)Ui.Get<DataGridView>(form, grid).DataSource;
        }

        /// <summary>
        /// The product is a combo index, not an id, and the other four values go in as raw text so
        /// that tests can feed non-numbers.
        /// </summary>
        static void Line(Form form, int product, string batch, string quantity, string rate, string mrp)
        {
            StockLine line = Ui.Get<StockLine>(form, "stockline");
            Ui.Get<ComboBox>(line, "cmbproduct").SelectedIndex = product;
            Ui.Get<TextBox>(line, "txtbatch").Text = batch;
            Ui.Get<TextBox>(line, "txtquantity").Text = quantity;
            Ui.Get<TextBox>(line, "txtrate").Text = rate;
            Ui.Get<TextBox>(line, "txtmrp").Text = mrp;
        }

        [Theory]
        [InlineData("Vendor Entry", "txtvendorname", "dgvvendor", "VENDORNAME")]
        [InlineData("Product Entry", "txtproductname", "dgvproduct", "FULLPRODUCTNAME")]
        public void TwoNamesEnteredShowInTheGrid(string item, string box, string grid, string column)
        {
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form form = Ui.Open(main, "Item Entry", item);
                foreach (string name in new[] { "Alpha", "Beta" })
                {
                    Ui.Get<TextBox>(form, box).Text = name;
                    Assert.Empty(Ui.Messages(() => Ui.Click(form, "btnsave")));
                }
                Assert.Equal(new[] { "Alpha", "Beta" }, Grid(form, grid).Rows.Cast<DataRow>().Select(r => (string)r[column]));
            }
        }

        [Fact]
        public void AStockBillOfTwoLinesSavesItsTotalBalanceAndStockRows()
        {
            Ui.Sql(Products + "INSERT INTO TBL_VENDOR VALUES (1, 'Sun Pharma', 'Pune', '999');");
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form form = Ui.Open(main, "Item Entry", "Stock Entry");
                Ui.Get<TextBox>(form, "txtbillno").Text = "B-7";
                Ui.Get<TextBox>(form, "txtpaid").Text = "100";
                // First line: 10 × 5 = 50; the second line below is 4 × 20 = 80, so the bill total
                // is 130 and, with 100 paid, the balance is 30.
                Line(form, 0, "P1", "10", "5", "8");
                Ui.Click(form, "btnadd");
                Line(form, 1, "C1", "4", "20", "30");
                // The second add and the save run inside one check, so a message from either one
                // fails the test.
                Assert.Empty(Ui.Messages(() => { Ui.Click(form, "btnadd"); Ui.Click(form, "btnsave"); }));
                DataRow bill = Grid(form, "dgvbill").Rows.Cast<DataRow>().Single();
                Assert.Equal("Sun Pharma", bill["VENDORNAME"]);
                Assert.Equal(130m, Convert.ToDecimal(bill["TOTAL"]));
                Assert.Equal(30m, Convert.ToDecimal(bill["BALANCE"]));
                Assert.Empty(Grid(form, "dgvlines").Rows);
                // Stock rows are tied to the bill by its VBID, which is read back from the saved
                // bill row.
                DataTable stock = new ClassCommand().Table("Select PID, BATCHNO, QUANTITY from TBL_STOCK where VBID = ?", bill["VBID"]);
                Assert.Equal(new[] { "1 P1 10", "2 C1 4" }, stock.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            }
        }

        [Fact]
        public void ANewMrpShowsOnThatBatch()
        {
            Ui.Sql(Products + "INSERT INTO TBL_STOCK (STID, PID, BATCHNO, MRP) VALUES (1, 1, 'P1', 8), (2, 1, 'P2', 9), (3, 2, 'C1', 30);");
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form form = Ui.Open(main, "Item Entry", "Sale Price Master");
                ComboBox batch = Ui.Get<ComboBox>(form, "cmbbatch");
                // Two batches belong to the first product; the third stock row is for product 2
                // and stays out of the list.
                Assert.Equal(2, batch.Items.Count);
                batch.SelectedIndex = 1;
                Ui.Get<TextBox>(form, "txtmrp").Text = "12.5";
                Assert.Empty(Ui.Messages(() => Ui.Click(form, "btnsave")));
                // Only the chosen batch changes: its 9 becomes 12.5, while the other batch of the
                // same product keeps 8 and product 2's batch keeps 30.
                Assert.Equal(new[] { 8m, 12.5m, 30m }, Grid(form, "dgvstock").Rows.Cast<DataRow>().Select(r => Convert.ToDecimal(r["MRP"])));
            }
        }

        [Fact]
        public void AnOpeningStockLineAddsABatchWithNoVendorBill()
        {
            Ui.Sql(Products);
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form form = Ui.Open(main, "Setting", "Opening Stock");
                Line(form, 1, "C9", "6", "20", "30");
                Assert.Empty(Ui.Messages(() => Ui.Click(form, "btnsave")));
                Assert.Equal("C9", Grid(form, "dgvstock").Rows.Cast<DataRow>().Single()["BATCHNO"]);
                // An opening-stock row carries no VBID, so it reads back as DBNull.
                Assert.Equal(DBNull.Value, new ClassCommand().Scalar("Select VBID from TBL_STOCK"));
            }
        }

        [Theory]
        [InlineData("", "6", "Choose a product and enter the batch no.")]
        [InlineData("C9", "six", "Quantity, purchase rate and MRP must be numbers.")]
        public void AnEmptyBatchOrANonNumberIsRefused(string batch, string quantity, string message)
        {
            Ui.Sql(Products);
            using (MDIParent2 main = Ui.LoggedIn())
            {
                Form form = Ui.Open(main, "Setting", "Opening Stock");
                Line(form, 0, batch, quantity, "20", "30");
                Assert.Equal(new[] { message }, Ui.Messages(() => Ui.Click(form, "btnsave")));
                // The count comes back as a long, and zero proves that the refused line wrote no
                // stock row.
                Assert.Equal(0L, new ClassCommand().Scalar("Select count(*) from TBL_STOCK"));
            }
        }
    }
}
