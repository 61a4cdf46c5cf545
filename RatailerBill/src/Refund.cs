/*
 * Records goods a customer brings back from a saved bill. Load shows the bill's lines, found by
 * invoice number. Save takes the selected line and a quantity, writes a sales-return row and puts
 * that quantity back into stock.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Sales return: an invoice's lines are shown; a quantity returned from the chosen line is
    /// written to TBL_SALESRETURN at the line's MRP and goes back into its stock batch.
    /// </summary>
    public class Refund : Form
    {
        private Label lblinvoice;
        private Label lblquantity;
        private TextBox txtinvoice;
        private TextBox txtquantity;
        private Button btnload;
        private Button btnsave;
        private DataGridView dgvlines;

        public Refund()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblinvoice = new Label();
            this.lblquantity = new Label();
            this.txtinvoice = new TextBox();
            this.txtquantity = new TextBox();
            this.btnload = new Button();
            this.btnsave = new Button();
            this.dgvlines = new DataGridView();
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
            this.dgvlines.Location = new Point(20, 55);
            this.dgvlines.Size = new Size(560, 150);
            this.dgvlines.ReadOnly = true;
            this.dgvlines.AllowUserToAddRows = false;
            this.dgvlines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.lblquantity.Location = new Point(20, 223);
            this.lblquantity.Size = new Size(90, 20);
            this.lblquantity.Text = "Quantity :";
            this.txtquantity.Location = new Point(115, 220);
            this.txtquantity.Size = new Size(150, 20);
            this.btnsave.Location = new Point(275, 217);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(600, 260);
            this.Controls.Add(this.lblinvoice);
            this.Controls.Add(this.txtinvoice);
            this.Controls.Add(this.btnload);
            this.Controls.Add(this.dgvlines);
            this.Controls.Add(this.lblquantity);
            this.Controls.Add(this.txtquantity);
            this.Controls.Add(this.btnsave);
            this.Text = "Sales Return";
            this.ResumeLayout(false);
        }

        private void btnload_Click(object sender, EventArgs e)
        {
            // The three tables are joined through CID and PID, and the invoice text is passed as
            // typed; an invoice number with no bill gives an empty grid.
            dgvlines.DataSource = new ClassCommand().Table("Select d.CID, d.PID, p.FULLPRODUCTNAME, d.BATCHNO, d.MRP, d.QUANTITY from TBL_CUSTOMERPAYMENT as c, TBL_CUSTOMERPAYMENTDETAIL as d, TBLPRODUCTNAME as p where c.CID=d.CID and p.PID=d.PID and c.INVOICE_NO=?", txtinvoice.Text);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            int quantity;
            if (dgvlines.CurrentRow == null || !int.TryParse(txtquantity.Text, out quantity))
            {
                MessageBox.Show("Load the bill, choose a line and enter the quantity returned.");
                return;
            }
            DataRowView line = (DataRowView)dgvlines.CurrentRow.DataBoundItem;
            // The quantity returned may not exceed what this line sold.
            if (quantity > Convert.ToInt32(line["QUANTITY"]))
            {
                MessageBox.Show("The quantity is more than was sold.");
                return;
            }
            // The refund amount is the quantity times the line's MRP; for example, 2 returned at
            // MRP 30 gives 60.
            new ClassCommand().Execute("Insert into TBL_SALESRETURN (CID, PID, BATCHNO, QUANTITY, AMOUNT, RETURNDATE) values (?, ?, ?, ?, ?, ?)", line["CID"], line["PID"], line["BATCHNO"], quantity, quantity * Convert.ToDecimal(line["MRP"]), DateTime.Today);
            // The loaded lines carry no STID, so the batch is found by product and batch number,
            // and every TBL_STOCK row matching both gets the quantity added.
            new ClassCommand().Execute("Update TBL_STOCK set QUANTITY=QUANTITY+? where PID=? and BATCHNO=?", quantity, line["PID"], line["BATCHNO"]);
            MessageBox.Show("Return saved.");
        }
    }
}
