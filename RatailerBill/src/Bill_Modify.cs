/*
 * Loads one TBL_CUSTOMERPAYMENT row by invoice number into the boxes. The edited name, mobile,
 * discount and paid are then written back with the derived total and balance. Edits to discount or
 * paid call New_Bill.Follow on the five amount boxes, and Save calls it once more before writing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Bill Modify: loads a bill by invoice number; its name, mobile, discount and paid amount can be
    /// changed, and Save writes them with TOTAL and BALANCE following.
    /// </summary>
    public class Bill_Modify : Form
    {
        private Label lblinvoice;
        private Label lblname;
        private Label lblmobile;
        private Label lblsubtotal;
        private Label lbldiscount;
        private Label lbltotal;
        private Label lblpaid;
        private Label lblbalance;
        private TextBox txtinvoice;
        private TextBox txtname;
        private TextBox txtmobile;
        private TextBox txtsubtotal;
        private TextBox txtdiscount;
        private TextBox txttotal;
        private TextBox txtpaid;
        private TextBox txtbalance;
        private Button btnload;
        private Button btnsave;

        public Bill_Modify()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblinvoice = new Label();
            this.lblname = new Label();
            this.lblmobile = new Label();
            this.lblsubtotal = new Label();
            this.lbldiscount = new Label();
            this.lbltotal = new Label();
            this.lblpaid = new Label();
            this.lblbalance = new Label();
            this.txtinvoice = new TextBox();
            this.txtname = new TextBox();
            this.txtmobile = new TextBox();
            this.txtsubtotal = new TextBox();
            this.txtdiscount = new TextBox();
            this.txttotal = new TextBox();
            this.txtpaid = new TextBox();
            this.txtbalance = new TextBox();
            this.btnload = new Button();
            this.btnsave = new Button();
            this.SuspendLayout();
            this.lblinvoice.Location = new Point(20, 23);
            this.lblinvoice.Size = new Size(105, 20);
            this.lblinvoice.Text = "Invoice No :";
            this.lblname.Location = new Point(20, 58);
            this.lblname.Size = new Size(105, 20);
            this.lblname.Text = "Customer Name :";
            this.lblmobile.Location = new Point(20, 88);
            this.lblmobile.Size = new Size(105, 20);
            this.lblmobile.Text = "Mobile No :";
            this.lblsubtotal.Location = new Point(20, 118);
            this.lblsubtotal.Size = new Size(105, 20);
            this.lblsubtotal.Text = "Sub Total :";
            this.lbldiscount.Location = new Point(20, 148);
            this.lbldiscount.Size = new Size(105, 20);
            this.lbldiscount.Text = "Discount :";
            this.lbltotal.Location = new Point(20, 178);
            this.lbltotal.Size = new Size(105, 20);
            this.lbltotal.Text = "Total :";
            this.lblpaid.Location = new Point(20, 208);
            this.lblpaid.Size = new Size(105, 20);
            this.lblpaid.Text = "Paid Amount :";
            this.lblbalance.Location = new Point(20, 238);
            this.lblbalance.Size = new Size(105, 20);
            this.lblbalance.Text = "Balance :";
            this.txtinvoice.Location = new Point(130, 20);
            this.txtinvoice.Size = new Size(100, 20);
            this.txtname.Location = new Point(130, 55);
            this.txtname.Size = new Size(200, 20);
            this.txtmobile.Location = new Point(130, 85);
            this.txtmobile.Size = new Size(150, 20);
            this.txtsubtotal.Location = new Point(130, 115);
            this.txtsubtotal.Size = new Size(100, 20);
            this.txtsubtotal.ReadOnly = true;
            this.txtdiscount.Location = new Point(130, 145);
            this.txtdiscount.Size = new Size(100, 20);
            this.txtdiscount.TextChanged += new EventHandler(this.txtamount_TextChanged);
            this.txttotal.Location = new Point(130, 175);
            this.txttotal.Size = new Size(100, 20);
            this.txttotal.ReadOnly = true;
            this.txtpaid.Location = new Point(130, 205);
            this.txtpaid.Size = new Size(100, 20);
            this.txtpaid.TextChanged += new EventHandler(this.txtamount_TextChanged);
            this.txtbalance.Location = new Point(130, 235);
            this.txtbalance.Size = new Size(100, 20);
            this.txtbalance.ReadOnly = true;
            this.btnload.Location = new Point(245, 17);
            this.btnload.Size = new Size(75, 25);
            this.btnload.Text = "Load";
            this.btnload.Click += new EventHandler(this.btnload_Click);
            this.btnsave.Location = new Point(130, 270);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(360, 315);
            this.Controls.Add(this.lblinvoice);
            this.Controls.Add(this.lblname);
            this.Controls.Add(this.lblmobile);
            this.Controls.Add(this.lblsubtotal);
            this.Controls.Add(this.lbldiscount);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.lblpaid);
            this.Controls.Add(this.lblbalance);
            this.Controls.Add(this.txtinvoice);
            this.Controls.Add(this.txtname);
            this.Controls.Add(this.txtmobile);
            this.Controls.Add(this.txtsubtotal);
            this.Controls.Add(this.txtdiscount);
            this.Controls.Add(this.txttotal);
            this.Controls.Add(this.txtpaid);
            this.Controls.Add(this.txtbalance);
            this.Controls.Add(this.btnload);
            this.Controls.Add(this.btnsave);
            this.Text = "Bill Modify";
            this.ResumeLayout(false);
        }

        private void txtamount_TextChanged(object sender, EventArgs e)
        {
            New_Bill.Follow(txtsubtotal, txtdiscount, txtpaid, txttotal, txtbalance);
        }

        private void btnload_Click(object sender, EventArgs e)
        {
            DataTable bill = new ClassCommand().Table("Select * from TBL_CUSTOMERPAYMENT where INVOICE_NO=?", txtinvoice.Text);
            // An invoice with no row leaves the boxes as they were.
            if (bill.Rows.Count == 0)
            {
                MessageBox.Show("Enter the invoice number of a bill.");
                return;
            }
            txtname.Text = bill.Rows[0]["NAME"].ToString();
            txtmobile.Text = bill.Rows[0]["MOBILLENO"].ToString();
            // Subtotal is set before discount and paid because filling those two raises
            // TextChanged, and Follow then needs the loaded subtotal already in its box.
            txtsubtotal.Text = bill.Rows[0]["SUBTOTAL"].ToString();
            txtdiscount.Text = bill.Rows[0]["DISCOUNT"].ToString();
            txtpaid.Text = bill.Rows[0]["PAIDAMT"].ToString();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtinvoice.Text == "")
            {
                MessageBox.Show("Enter the invoice number of a bill.");
                return;
            }
            // Save goes on only when Follow returns true. The four amounts are then read with
            // decimal.Parse, which throws FormatException on text that is not a number.
            if (!New_Bill.Follow(txtsubtotal, txtdiscount, txtpaid, txttotal, txtbalance))
            {
                MessageBox.Show("Load the bill and enter the discount and the paid amount as numbers.");
                return;
            }
            // The values bind to the '?' marks by position, so their order must match the SET
            // list; SUBTOTAL is not written.
            new ClassCommand().Execute("Update TBL_CUSTOMERPAYMENT set NAME=?, MOBILLENO=?, DISCOUNT=?, PAIDAMT=?, TOTAL=?, BALANCE=? where INVOICE_NO=?",
                txtname.Text, txtmobile.Text, decimal.Parse(txtdiscount.Text), decimal.Parse(txtpaid.Text), decimal.Parse(txttotal.Text), decimal.Parse(txtbalance.Text), txtinvoice.Text);
            MessageBox.Show("Bill saved.");
        }
    }
}
