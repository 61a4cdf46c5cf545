/*
 * Records a purchase bill. Lines that the StockLine control accepts are collected in an in-memory
 * table. Save then sums the total from them, inserts the TBL_VENDORBILL row, reads back its VBID
 * and inserts each line into TBL_STOCK under that bill. The column order of the lines table must
 * match what StockLine.Values() returns, because StockLine.Save takes that same order after the
 * VBID. After a save the form clears the bill number, the paid amount and the lines, and reloads
 * the grid of saved bills.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Stock entry: a purchase bill from a vendor with its lines. Save writes the TBL_VENDORBILL
    /// row (TOTAL = sum of quantity x purchase rate, BALANCE = TOTAL - PAIDAMT) and a TBL_STOCK row
    /// a line under that bill, then clears; the bills saved show below.
    /// </summary>
    public class STOCKENTRY : Form
    {
        private Label lblvendor;
        private Label lblbillno;
        private Label lblbilldate;
        private Label lblpaid;
        private ComboBox cmbvendor;
        private TextBox txtbillno;
        private DateTimePicker dtpbilldate;
        private TextBox txtpaid;
        private StockLine stockline;
        private Button btnadd;
        private DataGridView dgvlines;
        private Button btnsave;
        private DataGridView dgvbill;
        /// <summary>
        /// The columns are untyped (object), so each value from Values() keeps its int or decimal
        /// type, which Save's total casts back.
        /// </summary>
        private readonly DataTable lines = new DataTable();

        public STOCKENTRY()
        {
            InitializeComponent();
            foreach (string column in new[] { "PID", "BATCHNO", "MGF", "EXPIRYDATE", "QUANTITY", "PURCHASERATE", "MRP", "UNIT" })
            {
                lines.Columns.Add(column, typeof(object));
            }
            dgvlines.DataSource = lines;
            cmbvendor.DataSource = new ClassCommand().Table("Select VID, VENDORNAME from TBL_VENDOR");
            ShowRows();
        }

        private void InitializeComponent()
        {
            this.lblvendor = new Label();
            this.lblbillno = new Label();
            this.lblbilldate = new Label();
            this.lblpaid = new Label();
            this.cmbvendor = new ComboBox();
            this.txtbillno = new TextBox();
            this.dtpbilldate = new DateTimePicker();
            this.txtpaid = new TextBox();
            this.stockline = new StockLine();
            this.btnadd = new Button();
            this.dgvlines = new DataGridView();
            this.btnsave = new Button();
            this.dgvbill = new DataGridView();
            this.SuspendLayout();
            this.lblvendor.Location = new Point(20, 23);
            this.lblvendor.Size = new Size(90, 20);
            this.lblvendor.Text = "Vendor :";
            this.lblbillno.Location = new Point(20, 53);
            this.lblbillno.Size = new Size(90, 20);
            this.lblbillno.Text = "Bill No :";
            this.lblbilldate.Location = new Point(320, 23);
            this.lblbilldate.Size = new Size(90, 20);
            this.lblbilldate.Text = "Bill Date :";
            this.lblpaid.Location = new Point(320, 53);
            this.lblpaid.Size = new Size(90, 20);
            this.lblpaid.Text = "Amount Paid :";
            this.cmbvendor.Location = new Point(115, 20);
            this.cmbvendor.Size = new Size(180, 21);
            this.cmbvendor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbvendor.DisplayMember = "VENDORNAME";
            this.cmbvendor.ValueMember = "VID";
            this.txtbillno.Location = new Point(115, 50);
            this.txtbillno.Size = new Size(180, 20);
            this.dtpbilldate.Location = new Point(415, 20);
            this.dtpbilldate.Size = new Size(120, 20);
            this.txtpaid.Location = new Point(415, 50);
            this.txtpaid.Size = new Size(120, 20);
            this.stockline.Location = new Point(20, 90);
            this.btnadd.Location = new Point(20, 212);
            this.btnadd.Size = new Size(75, 28);
            this.btnadd.Text = "Add";
            this.btnadd.Click += new EventHandler(this.btnadd_Click);
            this.dgvlines.Location = new Point(20, 250);
            this.dgvlines.Size = new Size(620, 130);
            this.dgvlines.ReadOnly = true;
            this.btnsave.Location = new Point(20, 390);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvbill.Location = new Point(20, 430);
            this.dgvbill.Size = new Size(620, 150);
            this.dgvbill.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(660, 600);
            this.Controls.Add(this.lblvendor);
            this.Controls.Add(this.lblbillno);
            this.Controls.Add(this.lblbilldate);
            this.Controls.Add(this.lblpaid);
            this.Controls.Add(this.cmbvendor);
            this.Controls.Add(this.txtbillno);
            this.Controls.Add(this.dtpbilldate);
            this.Controls.Add(this.txtpaid);
            this.Controls.Add(this.stockline);
            this.Controls.Add(this.btnadd);
            this.Controls.Add(this.dgvlines);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvbill);
            this.Text = "Stock Entry";
            this.ResumeLayout(false);
        }

        private void ShowRows()
        {
            dgvbill.DataSource = new ClassCommand().Table("Select b.VBID, v.VENDORNAME, b.BILLNO, b.BILLDATE, b.TOTAL, b.PAIDAMT, b.BALANCE from TBL_VENDORBILL b, TBL_VENDOR v where b.VID = v.VID");
        }

        private void btnadd_Click(object sender, EventArgs e)
        {
            object[] values = stockline.Values();
            if (values != null)
            {
                // A line joins the table only when StockLine accepted it, because refused input
                // has already shown its message.
                lines.Rows.Add(values);
            }
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            decimal paid, total = 0;
            if (cmbvendor.SelectedValue == null || txtbillno.Text == "" || lines.Rows.Count == 0)
            {
                MessageBox.Show("Choose a vendor, enter the bill no and add at least one line.");
                return;
            }
            if (!decimal.TryParse(txtpaid.Text, out paid))
            {
                MessageBox.Show("Amount paid must be a number.");
                return;
            }
            foreach (DataRow line in lines.Rows)
            {
                // Example: lines of 3 at 6.50 and 2 at 4 give a TOTAL of 27.50, and 20 paid stores
                // a BALANCE of 7.50. The casts rely on QUANTITY holding an int and PURCHASERATE a
                // decimal, as Values() gives them.
                total += (int)line["QUANTITY"] * (decimal)line["PURCHASERATE"];
            }
            ClassCommand command = new ClassCommand();
            command.Execute("Insert into TBL_VENDORBILL (VID, BILLNO, BILLDATE, TOTAL, PAIDAMT, BALANCE) values (?, ?, ?, ?, ?, ?)",
                cmbvendor.SelectedValue, txtbillno.Text, dtpbilldate.Value.Date, total, paid, total - paid);
            // The new bill's VBID is taken as the largest one in the table, read right after the
            // insert.
            object vbid = command.Scalar("Select max(VBID) from TBL_VENDORBILL");
            foreach (DataRow line in lines.Rows)
            {
                StockLine.Save(vbid, line.ItemArray);
            }
            txtbillno.Text = txtpaid.Text = "";
            lines.Clear();
            ShowRows();
        }
    }
}
