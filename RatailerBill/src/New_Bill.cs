/*
 * Builds a sale bill in memory and writes it to the database on Save. Choosing a product loads its
 * stock batches. Add checks the quantity against the batch, prices the line at MRP plus tax, and
 * adds it to the lines table and the subtotal. Follow keeps total and balance in step with
 * subtotal, discount and paid. Save numbers the invoice and inserts the bill, then writes a detail
 * row and a stock decrement for each line, and finally opens the receipt.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// New Bill: a customer and lines taken from products' stock batches, with tax, discount and paid
    /// amount; Save writes the bill under the next invoice number, takes the quantities out of stock
    /// and opens the receipt.
    /// </summary>
    public class New_Bill : Form
    {
        private Label lblname;
        private Label lblmobile;
        private Label lblproduct;
        private Label lblbatch;
        private Label lblqty;
        private Label lblsubtotal;
        private Label lbldiscount;
        private Label lbltotal;
        private Label lblpaid;
        private Label lblbalance;
        private TextBox txtname;
        private TextBox txtmobile;
        private TextBox txtqty;
        private TextBox txtsubtotal;
        private TextBox txtdiscount;
        private TextBox txttotal;
        private TextBox txtpaid;
        private TextBox txtbalance;
        private ComboBox cmbproduct;
        private ComboBox cmbbatch;
        private Button btnadd;
        private Button btnsave;
        private DataGridView dgvbill;
        /// <summary>
        /// Holds the bill's unsaved lines. The column order set in the constructor must match the
        /// value order in btnadd_Click, and the MRP2 column holds each line's tax amount.
        /// </summary>
        private readonly DataTable lines = new DataTable();

        public New_Bill()
        {
            InitializeComponent();
            foreach (string column in "STID PID PRODUCT MGF BATCHNO EXPIRYDATE MRP QUANTITY AMOUNT VAT UNIT MRP2".Split(' '))
            {
                lines.Columns.Add(column, typeof(object));
            }
            dgvbill.DataSource = lines;
            // Binding the product list selects its first product, which raises
            // SelectedIndexChanged and so fills the batch list as well.
            cmbproduct.DataSource = new ClassCommand().Table("Select PID, FULLPRODUCTNAME from TBLPRODUCTNAME order by FULLPRODUCTNAME");
        }

        private void InitializeComponent()
        {
            this.lblname = new Label();
            this.lblmobile = new Label();
            this.lblproduct = new Label();
            this.lblbatch = new Label();
            this.lblqty = new Label();
            this.lblsubtotal = new Label();
            this.lbldiscount = new Label();
            this.lbltotal = new Label();
            this.lblpaid = new Label();
            this.lblbalance = new Label();
            this.txtname = new TextBox();
            this.txtmobile = new TextBox();
            this.txtqty = new TextBox();
            this.txtsubtotal = new TextBox();
            this.txtdiscount = new TextBox();
            this.txttotal = new TextBox();
            this.txtpaid = new TextBox();
            this.txtbalance = new TextBox();
            this.cmbproduct = new ComboBox();
            this.cmbbatch = new ComboBox();
            this.btnadd = new Button();
            this.btnsave = new Button();
            this.dgvbill = new DataGridView();
            this.SuspendLayout();
            this.lblname.Location = new Point(20, 23);
            this.lblname.Size = new Size(105, 20);
            this.lblname.Text = "Customer Name :";
            this.lblmobile.Location = new Point(360, 23);
            this.lblmobile.Size = new Size(85, 20);
            this.lblmobile.Text = "Mobile No :";
            this.lblproduct.Location = new Point(20, 58);
            this.lblproduct.Size = new Size(105, 20);
            this.lblproduct.Text = "Product :";
            this.lblbatch.Location = new Point(360, 58);
            this.lblbatch.Size = new Size(85, 20);
            this.lblbatch.Text = "Batch :";
            this.lblqty.Location = new Point(20, 93);
            this.lblqty.Size = new Size(105, 20);
            this.lblqty.Text = "Quantity :";
            this.lblsubtotal.Location = new Point(20, 343);
            this.lblsubtotal.Size = new Size(70, 20);
            this.lblsubtotal.Text = "Sub Total :";
            this.lbldiscount.Location = new Point(250, 343);
            this.lbldiscount.Size = new Size(90, 20);
            this.lbldiscount.Text = "Discount :";
            this.lbltotal.Location = new Point(480, 343);
            this.lbltotal.Size = new Size(80, 20);
            this.lbltotal.Text = "Total :";
            this.lblpaid.Location = new Point(250, 378);
            this.lblpaid.Size = new Size(90, 20);
            this.lblpaid.Text = "Paid Amount :";
            this.lblbalance.Location = new Point(480, 378);
            this.lblbalance.Size = new Size(80, 20);
            this.lblbalance.Text = "Balance :";
            this.txtname.Location = new Point(130, 20);
            this.txtname.Size = new Size(200, 20);
            this.txtmobile.Location = new Point(450, 20);
            this.txtmobile.Size = new Size(150, 20);
            this.txtqty.Location = new Point(130, 90);
            this.txtqty.Size = new Size(80, 20);
            this.txtsubtotal.Location = new Point(95, 340);
            this.txtsubtotal.Size = new Size(100, 20);
            this.txtsubtotal.ReadOnly = true;
            this.txtsubtotal.Text = "0";
            this.txtdiscount.Location = new Point(345, 340);
            this.txtdiscount.Size = new Size(100, 20);
            this.txtdiscount.Text = "0";
            this.txtdiscount.TextChanged += new EventHandler(this.txtamount_TextChanged);
            this.txttotal.Location = new Point(565, 340);
            this.txttotal.Size = new Size(100, 20);
            this.txttotal.ReadOnly = true;
            this.txttotal.Text = "0";
            this.txtpaid.Location = new Point(345, 375);
            this.txtpaid.Size = new Size(100, 20);
            this.txtpaid.Text = "0";
            this.txtpaid.TextChanged += new EventHandler(this.txtamount_TextChanged);
            this.txtbalance.Location = new Point(565, 375);
            this.txtbalance.Size = new Size(100, 20);
            this.txtbalance.ReadOnly = true;
            this.txtbalance.Text = "0";
            this.cmbproduct.Location = new Point(130, 55);
            this.cmbproduct.Size = new Size(200, 21);
            this.cmbproduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbproduct.DisplayMember = "FULLPRODUCTNAME";
            this.cmbproduct.ValueMember = "PID";
            this.cmbproduct.SelectedIndexChanged += new EventHandler(this.cmbproduct_SelectedIndexChanged);
            this.cmbbatch.Location = new Point(450, 55);
            this.cmbbatch.Size = new Size(250, 21);
            this.cmbbatch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbbatch.DisplayMember = "SHOW";
            this.cmbbatch.ValueMember = "STID";
            this.btnadd.Location = new Point(230, 87);
            this.btnadd.Size = new Size(75, 25);
            this.btnadd.Text = "Add";
            this.btnadd.Click += new EventHandler(this.btnadd_Click);
            this.dgvbill.Location = new Point(20, 125);
            this.dgvbill.Size = new Size(720, 200);
            this.dgvbill.ReadOnly = true;
            this.dgvbill.AllowUserToAddRows = false;
            this.btnsave.Location = new Point(345, 415);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(760, 460);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblmobile);
            this.Controls.Add(this.lblproduct);
            this.Controls.Add(this.lblbatch);
            this.Controls.Add(this.lblqty);
            this.Controls.Add(this.lblsubtotal);
            this.Controls.Add(this.lbldiscount);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.lblpaid);
            this.Controls.Add(this.lblbalance);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.txtqty);
            this.Controls.Add(this.txtsubtotal);
            this.Controls.Add(this.txtdiscount);
            this.Controls.Add(this.txttotal);
            this.Controls.Add(this.txtpaid);
            this.Controls.Add(this.txtbalance);
            this.Controls.Add(this.cmbproduct);
            this.Controls.Add(this.cmbbatch);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.dgvbill);
            this.Controls.Add(this.btnsave);
            this.Text = "New Bill";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets TOTAL = SUBTOTAL - discount and BALANCE = TOTAL - paid; false when one of the three
        /// amounts is not a number.
        /// </summary>
        internal static bool Follow(TextBox subtotal, TextBox discount, TextBox paid, TextBox total, TextBox balance)
        {
            decimal sub, less, paidamt;
            // The && stops at the first text that fails to parse, and total and balance then keep
            // their old values.
            if (!(decimal.TryParse(subtotal.Text, out sub) && decimal.TryParse(discount.Text, out less) && decimal.TryParse(paid.Text, out paidamt)))
            {
                return false;
            }
            // Example: subtotal 500, discount 20 and paid 400 give total 480 and balance 80; a
            // paid amount above the total gives a negative balance.
            total.Text = (sub - less).ToString();
            balance.Text = (sub - less - paidamt).ToString();
            return true;
        }

        private void txtamount_TextChanged(object sender, EventArgs e)
        {
            // The false result is ignored here, so while discount or paid is half typed, total and
            // balance keep their last values.
            Follow(txtsubtotal, txtdiscount, txtpaid, txttotal, txtbalance);
        }

        private void cmbproduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable batches = new ClassCommand().Table("Select * from TBL_STOCK where PID=?", cmbproduct.SelectedValue);
            // SHOW is a display column built for each batch from its batch number, its expiry as
            // day-month-year and its stock quantity.
            batches.Columns.Add("SHOW");
            foreach (DataRow batch in batches.Rows)
            {
                batch["SHOW"] = string.Format("{0}  Exp {1:dd-MM-yyyy}  Qty {2}", batch["BATCHNO"], batch["EXPIRYDATE"], batch["QUANTITY"]);
            }
            cmbbatch.DataSource = batches;
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            DataRowView batch = (DataRowView)cmbbatch.SelectedItem;
            int quantity;
            // The quantity must be from 1 up to the batch's QUANTITY as it was loaded into the
            // batch list.
            if (batch == null || !int.TryParse(txtqty.Text, out quantity) || quantity < 1 || quantity > Convert.ToInt32(batch["QUANTITY"]))
            {
                MessageBox.Show("Enter a quantity the batch holds.");
                return;
            }
            // The VAT rate is read as one scalar from TBL_TAX for each line and is stored with
            // that line. Example: MRP 25, quantity 4 and VAT 5 give amount 100 and tax 5, so the
            // subtotal grows by 105.
            decimal vat = Convert.ToDecimal(new ClassCommand().Scalar("Select VAT from TBL_TAX"));
            decimal amount = Convert.ToDecimal(batch["MRP"]) * quantity;
            decimal tax = amount * vat / 100;
            lines.Rows.Add(batch["STID"], batch["PID"], cmbproduct.Text, batch["MGF"], batch["BATCHNO"], batch["EXPIRYDATE"], batch["MRP"], quantity, amount, vat, batch["UNIT"], tax);
            // The subtotal box is read-only, starts at 0 and is written only here, so this parse
            // always succeeds.
            txtsubtotal.Text = (decimal.Parse(txtsubtotal.Text) + amount + tax).ToString();
            Follow(txtsubtotal, txtdiscount, txtpaid, txttotal, txtbalance);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtname.Text == "")
            {
                MessageBox.Show("Enter the customer name.");
                return;
            }
            if (lines.Rows.Count == 0)
            {
                MessageBox.Show("Add the bill's lines.");
                return;
            }
            // Follow checks the two typed amounts and also recomputes total and balance, so the
            // decimal.Parse calls below get valid numbers.
            if (!Follow(txtsubtotal, txtdiscount, txtpaid, txttotal, txtbalance))
            {
                MessageBox.Show("Enter the discount and the paid amount as numbers.");
                return;
            }
            ClassCommand command = new ClassCommand();
            object last = command.Scalar("Select max(INVOICE_NO) from TBL_CUSTOMERPAYMENT");
            // max returns DBNull when the table is empty, so the first bill gets invoice 1;
            // otherwise the highest number plus one is used, so 41 becomes 42.
            int invoice = last is DBNull ? 1 : Convert.ToInt32(last) + 1;
            command.Execute("Insert into TBL_CUSTOMERPAYMENT (INVOICE_NO, NAME, MOBILLENO, SUBTOTAL, DISCOUNT, TOTAL, PAIDAMT, BALANCE, PAIDDATE, SCHEME) values (?, ?, ?, ?, ?, ?, ?, ?, ?, 0)",
                invoice, txtname.Text, txtmobile.Text, decimal.Parse(txtsubtotal.Text), decimal.Parse(txtdiscount.Text), decimal.Parse(txttotal.Text), decimal.Parse(txtpaid.Text), decimal.Parse(txtbalance.Text), DateTime.Today);
            // CID is not among the inserted columns, so it is read back by the new invoice number
            // and used to link the detail rows.
            object cid = command.Scalar("Select CID from TBL_CUSTOMERPAYMENT where INVOICE_NO=?", invoice);
            foreach (DataRow line in lines.Rows)
            {
                command.Execute("Insert into TBL_CUSTOMERPAYMENTDETAIL (CID, PID, MGF, BATCHNO, EXPIRYDATE, MRP, QUANTITY, AMOUNT, VAT, UNIT, MRP2) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                    cid, line["PID"], line["MGF"], line["BATCHNO"], line["EXPIRYDATE"], line["MRP"], line["QUANTITY"], line["AMOUNT"], line["VAT"], line["UNIT"], line["MRP2"]);
                // Each line's quantity comes out of the exact batch it was taken from, matched by
                // STID.
                command.Execute("Update TBL_STOCK set QUANTITY=QUANTITY-? where STID=?", line["QUANTITY"], line["STID"]);
            }
            // The receipt opens in the main window and this form closes.
            PrintInvoice.Receipt(this, invoice.ToString());
        }
    }
}
