/*
 * Load shows the invoice's row in the grid, with SCHEME renamed REPAID. Save reads the current
 * BALANCE and lets Payable vet the typed amount against it. It then adds the amount to SCHEME,
 * subtracts it from BALANCE and reloads the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// A later payment on a bill: the invoice's name, total, paid, repaid and balance are shown;
    /// the amount paid now is added to SCHEME (repaid) and taken off BALANCE.
    /// </summary>
    public class Customerpayment : Form
    {
        private Label lblinvoice;
        private Label lblamount;
        private TextBox txtinvoice;
        private TextBox txtamount;
        private Button btnload;
        private Button btnsave;
        private DataGridView dgvbill;

        public Customerpayment()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblinvoice = new Label();
            this.lblamount = new Label();
            this.txtinvoice = new TextBox();
            this.txtamount = new TextBox();
            this.btnload = new Button();
            this.btnsave = new Button();
            this.dgvbill = new DataGridView();
            this.SuspendLayout();
            this.lblinvoice.Location = new Point(20, 23);
            this.lblinvoice.Size = new Size(90, 20);
            this.lblinvoice.Text = "Invoice No :";
            this.txtinvoice.Location = new Point(115, 20);
            this.txtinvoice.Size = new Size(150, 20);
            this.btnload.Location = new Point(275, 17);
            this.btnload.Size = new Size(75, 28);
            this.btnload.Text = "Load";
            this.btnload.Click += new EventHandler(this.btnload_Click);
            this.dgvbill.Location = new Point(20, 55);
            this.dgvbill.Size = new Size(560, 80);
            this.dgvbill.ReadOnly = true;
            this.lblamount.Location = new Point(20, 153);
            this.lblamount.Size = new Size(90, 20);
            this.lblamount.Text = "Amount Paid :";
            this.txtamount.Location = new Point(115, 150);
            this.txtamount.Size = new Size(150, 20);
            this.btnsave.Location = new Point(275, 147);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(600, 190);
            this.Controls.Add(this.lblinvoice);
            this.Controls.Add(this.txtinvoice);
            this.Controls.Add(this.btnload);
            this.Controls.Add(this.dgvbill);
            this.Controls.Add(this.lblamount);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.btnsave);
            this.Text = "Customer Payment";
            this.ResumeLayout(false);
        }

        private void btnload_Click(object sender, EventArgs e)
        {
            dgvbill.DataSource = new ClassCommand().Table("Select NAME, TOTAL, PAIDAMT, SCHEME as REPAID, BALANCE from TBL_CUSTOMERPAYMENT where INVOICE_NO=?", txtinvoice.Text);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtinvoice.Text == "")
            {
                MessageBox.Show("Enter the invoice number.");
                return;
            }
            decimal amount;
            // With no matching row Scalar returns null, which Convert.ToDecimal in Payable reads
            // as 0, so any positive amount is then refused.
            object balance = new ClassCommand().Scalar("Select BALANCE from TBL_CUSTOMERPAYMENT where INVOICE_NO=?", txtinvoice.Text);
            if (Payable(txtamount.Text, balance, out amount))
            {
                // IIF turns a null SCHEME into 0 first, since null plus a number gives null. The
                // amount is passed twice because each '?' takes its own value. Example: balance
                // 500, SCHEME null and amount 200 give SCHEME 200 and BALANCE 300.
                new ClassCommand().Execute("Update TBL_CUSTOMERPAYMENT set SCHEME=IIF(SCHEME IS NULL,0,SCHEME)+?, BALANCE=BALANCE-? where INVOICE_NO=?", amount, amount, txtinvoice.Text);
                btnload_Click(sender, e);
            }
        }

        /// <summary>
        /// Reads the amount typed; a message and false when it is no number or past the balance.
        /// </summary>
        internal static bool Payable(string text, object balance, out decimal amount)
        {
            if (!decimal.TryParse(text, out amount))
            {
                MessageBox.Show("Enter the amount as a number.");
                return false;
            }
            // An amount equal to the balance passes and leaves the balance at 0.
            if (amount > Convert.ToDecimal(balance))
            {
                MessageBox.Show("The amount is more than the balance.");
                return false;
            }
            return true;
        }
    }
}
