/*
 * Records a payment to a vendor. Choosing a vendor reloads the bill list with that vendor's bills
 * whose balance is above zero. Save checks the typed amount against the bill's stored balance,
 * inserts the payment and moves the amount from BALANCE to PAIDAMT. The bill list is then
 * reloaded, so a bill that is paid off drops out of it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// A payment on a vendor bill that has a balance, in cash or by cheque: a TBL_VENDORPAYMENT row,
    /// and the amount is added to the bill's PAIDAMT and taken off its BALANCE.
    /// </summary>
    public class vendorpayment : Form
    {
        private Label lblvendor;
        private Label lblbill;
        private Label lblamount;
        private Label lblchequeno;
        private ComboBox cmbvendor;
        private ComboBox cmbbill;
        private TextBox txtamount;
        private RadioButton rdbcash;
        private RadioButton rdbcheque;
        private TextBox txtchequeno;
        private Button btnsave;

        public vendorpayment()
        {
            InitializeComponent();
            cmbvendor.DataSource = new ClassCommand().Table("Select VID, VENDORNAME from TBL_VENDOR");
        }

        private void InitializeComponent()
        {
            this.lblvendor = new Label();
            this.lblbill = new Label();
            this.lblamount = new Label();
            this.lblchequeno = new Label();
            this.cmbvendor = new ComboBox();
            this.cmbbill = new ComboBox();
            this.txtamount = new TextBox();
            this.rdbcash = new RadioButton();
            this.rdbcheque = new RadioButton();
            this.txtchequeno = new TextBox();
            this.btnsave = new Button();
            this.SuspendLayout();
            this.lblvendor.Location = new Point(20, 23);
            this.lblvendor.Size = new Size(90, 20);
            this.lblvendor.Text = "Vendor :";
            this.lblbill.Location = new Point(20, 53);
            this.lblbill.Size = new Size(90, 20);
            this.lblbill.Text = "Bill : Balance";
            this.lblamount.Location = new Point(20, 83);
            this.lblamount.Size = new Size(90, 20);
            this.lblamount.Text = "Amount :";
            this.lblchequeno.Location = new Point(20, 143);
            this.lblchequeno.Size = new Size(90, 20);
            this.lblchequeno.Text = "Cheque No :";
            this.cmbvendor.Location = new Point(115, 20);
            this.cmbvendor.Size = new Size(150, 21);
            this.cmbvendor.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbvendor.DisplayMember = "VENDORNAME";
            this.cmbvendor.ValueMember = "VID";
            this.cmbvendor.SelectedIndexChanged += new EventHandler(this.cmbvendor_SelectedIndexChanged);
            this.cmbbill.Location = new Point(115, 50);
            this.cmbbill.Size = new Size(150, 21);
            this.cmbbill.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbbill.DisplayMember = "BILL";
            this.cmbbill.ValueMember = "VBID";
            this.txtamount.Location = new Point(115, 80);
            this.txtamount.Size = new Size(150, 20);
            this.rdbcash.Location = new Point(115, 110);
            this.rdbcash.Size = new Size(70, 20);
            this.rdbcash.Text = "Cash";
            this.rdbcash.Checked = true;
            this.rdbcheque.Location = new Point(190, 110);
            this.rdbcheque.Size = new Size(75, 20);
            this.rdbcheque.Text = "Cheque";
            this.txtchequeno.Location = new Point(115, 140);
            this.txtchequeno.Size = new Size(150, 20);
            this.btnsave.Location = new Point(115, 175);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(300, 220);
            this.Controls.Add(this.lblvendor);
            this.Controls.Add(this.lblbill);
            this.Controls.Add(this.lblamount);
            this.Controls.Add(this.lblchequeno);
            this.Controls.Add(this.cmbvendor);
            this.Controls.Add(this.cmbbill);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.rdbcash);
            this.Controls.Add(this.rdbcheque);
            this.Controls.Add(this.txtchequeno);
            this.Controls.Add(this.btnsave);
            this.Text = "Vendor Payment";
            this.ResumeLayout(false);
        }

        private void cmbvendor_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataTable bills = new ClassCommand().Table("Select VBID, BILLNO, BALANCE from TBL_VENDORBILL where VID=? and BALANCE>0", cmbvendor.SelectedValue);
            // An expression column builds the text the bill combo shows: the bill number, " : ",
            // then its balance.
            bills.Columns.Add("BILL", typeof(string), "BILLNO + ' : ' + BALANCE");
            cmbbill.DataSource = bills;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (cmbbill.SelectedValue == null || (rdbcheque.Checked && txtchequeno.Text == ""))
            {
                MessageBox.Show("Choose a bill, and enter the cheque number for a cheque.");
                return;
            }
            decimal amount;
            // The current balance is read from the table and passed to Customerpayment.Payable
            // with the typed text. Nothing is written unless that returns true, and the amount it
            // returns is what gets stored.
            object balance = new ClassCommand().Scalar("Select BALANCE from TBL_VENDORBILL where VBID=?", cmbbill.SelectedValue);
            if (Customerpayment.Payable(txtamount.Text, balance, out amount))
            {
                new ClassCommand().Execute("Insert into TBL_VENDORPAYMENT (VBID, PAYDATE, AMOUNT, PAYMODE, CHECKNO) values (?, ?, ?, ?, ?)", cmbbill.SelectedValue, DateTime.Today, amount, rdbcash.Checked ? "Cash" : "Cheque", txtchequeno.Text);
                new ClassCommand().Execute("Update TBL_VENDORBILL set PAIDAMT=PAIDAMT+?, BALANCE=BALANCE-? where VBID=?", amount, amount, cmbbill.SelectedValue);
                // Calling the vendor handler directly reloads the bill list, so the balances it
                // shows are current.
                cmbvendor_SelectedIndexChanged(sender, e);
            }
        }
    }
}
