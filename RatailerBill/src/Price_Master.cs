/*
 * Changes the MRP of a single stock batch and lists every batch with its price. Choosing a product
 * fills the batch list with that product's batches, each valued by its STID. Save updates only the
 * row with the chosen STID, clears the price box and reloads the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Sale price master: sets a new MRP on one stock batch of a product; every batch shows below.
    /// </summary>
    public class Price_Master : Form
    {
        private Label lblproduct;
        private Label lblbatch;
        private Label lblmrp;
        private ComboBox cmbproduct;
        private ComboBox cmbbatch;
        private TextBox txtmrp;
        private Button btnsave;
        private DataGridView dgvstock;

        public Price_Master()
        {
            InitializeComponent();
            // Binding the product list selects its first product and so loads that product's
            // batches straight away.
            cmbproduct.DataSource = new ClassCommand().Table("Select PID, FULLPRODUCTNAME from TBLPRODUCTNAME");
            ShowRows();
        }

        private void InitializeComponent()
        {
            this.lblproduct = new Label();
            this.lblbatch = new Label();
            this.lblmrp = new Label();
            this.cmbproduct = new ComboBox();
            this.cmbbatch = new ComboBox();
            this.txtmrp = new TextBox();
            this.btnsave = new Button();
            this.dgvstock = new DataGridView();
            this.SuspendLayout();
            this.lblproduct.Location = new Point(20, 23);
            this.lblproduct.Size = new Size(90, 20);
            this.lblproduct.Text = "Product :";
            this.lblbatch.Location = new Point(20, 53);
            this.lblbatch.Size = new Size(90, 20);
            this.lblbatch.Text = "Batch No :";
            this.lblmrp.Location = new Point(20, 83);
            this.lblmrp.Size = new Size(90, 20);
            this.lblmrp.Text = "New MRP :";
            this.cmbproduct.Location = new Point(115, 20);
            this.cmbproduct.Size = new Size(200, 21);
            this.cmbproduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbproduct.DisplayMember = "FULLPRODUCTNAME";
            this.cmbproduct.ValueMember = "PID";
            this.cmbproduct.SelectedIndexChanged += new EventHandler(this.cmbproduct_SelectedIndexChanged);
            this.cmbbatch.Location = new Point(115, 50);
            this.cmbbatch.Size = new Size(200, 21);
            this.cmbbatch.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbbatch.DisplayMember = "BATCHNO";
            this.cmbbatch.ValueMember = "STID";
            this.txtmrp.Location = new Point(115, 80);
            this.txtmrp.Size = new Size(200, 20);
            this.btnsave.Location = new Point(115, 115);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvstock.Location = new Point(20, 160);
            this.dgvstock.Size = new Size(500, 200);
            this.dgvstock.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(540, 380);
            this.Controls.Add(this.lblproduct);
            this.Controls.Add(this.lblbatch);
            this.Controls.Add(this.lblmrp);
            this.Controls.Add(this.cmbproduct);
            this.Controls.Add(this.cmbbatch);
            this.Controls.Add(this.txtmrp);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvstock);
            this.Text = "Sale Price Master";
            this.ResumeLayout(false);
        }

        private void ShowRows()
        {
            dgvstock.DataSource = new ClassCommand().Table("Select s.STID, p.FULLPRODUCTNAME, s.BATCHNO, s.MRP from TBL_STOCK s, TBLPRODUCTNAME p where s.PID = p.PID");
        }

        private void cmbproduct_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbbatch.DataSource = new ClassCommand().Table("Select STID, BATCHNO from TBL_STOCK where PID = ?", cmbproduct.SelectedValue);
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            decimal mrp;
            // SelectedValue is null when the chosen product has no stock batches.
            if (cmbbatch.SelectedValue == null)
            {
                MessageBox.Show("Choose a product and its batch.");
                return;
            }
            // The MRP is parsed with the current culture's number format.
            if (!decimal.TryParse(txtmrp.Text, out mrp))
            {
                MessageBox.Show("MRP must be a number.");
                return;
            }
            // Other batches of the same product keep their own MRP.
            new ClassCommand().Execute("Update TBL_STOCK set MRP = ? where STID = ?", mrp, cmbbatch.SelectedValue);
            txtmrp.Text = "";
            ShowRows();
        }
    }
}
