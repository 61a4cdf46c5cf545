/*
 * A reusable control that holds the input fields of one stock line, with its product list loaded
 * from TBLPRODUCTNAME when it is built. Values() checks the fields and packs them in a fixed
 * order. The static Save inserts such an array into TBL_STOCK, after a vendor bill id. Callers
 * keep the array between the two calls, so the order in Values() and Save's column list must stay
 * the same.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// The fields of one stock line (product, batch, maker, expiry, quantity, purchase rate, MRP,
    /// rack), shared by Stock Entry and Opening Stock.
    /// </summary>
    public class StockLine : UserControl
    {
        private Label lblproduct;
        private Label lblbatch;
        private Label lblmgf;
        private Label lblexpiry;
        private Label lblquantity;
        private Label lblrate;
        private Label lblmrp;
        private Label lblunit;
        private ComboBox cmbproduct;
        private TextBox txtbatch;
        private TextBox txtmgf;
        private DateTimePicker dtpexpiry;
        private TextBox txtquantity;
        private TextBox txtrate;
        private TextBox txtmrp;
        private TextBox txtunit;

        public StockLine()
        {
            InitializeComponent();
            cmbproduct.DataSource = new ClassCommand().Table("Select PID, FULLPRODUCTNAME from TBLPRODUCTNAME");
        }

        private void InitializeComponent()
        {
            this.lblproduct = new Label();
            this.lblbatch = new Label();
            this.lblmgf = new Label();
            this.lblexpiry = new Label();
            this.lblquantity = new Label();
            this.lblrate = new Label();
            this.lblmrp = new Label();
            this.lblunit = new Label();
            this.cmbproduct = new ComboBox();
            this.txtbatch = new TextBox();
            this.txtmgf = new TextBox();
            this.dtpexpiry = new DateTimePicker();
            this.txtquantity = new TextBox();
            this.txtrate = new TextBox();
            this.txtmrp = new TextBox();
            this.txtunit = new TextBox();
            this.SuspendLayout();
            this.lblproduct.Location = new Point(0, 3);
            this.lblproduct.Size = new Size(90, 20);
            this.lblproduct.Text = "Product :";
            this.lblbatch.Location = new Point(0, 33);
            this.lblbatch.Size = new Size(90, 20);
            this.lblbatch.Text = "Batch No :";
            this.lblmgf.Location = new Point(0, 63);
            this.lblmgf.Size = new Size(90, 20);
            this.lblmgf.Text = "Maker :";
            this.lblexpiry.Location = new Point(0, 93);
            this.lblexpiry.Size = new Size(90, 20);
            this.lblexpiry.Text = "Expiry Date :";
            this.lblquantity.Location = new Point(300, 3);
            this.lblquantity.Size = new Size(90, 20);
            this.lblquantity.Text = "Quantity :";
            this.lblrate.Location = new Point(300, 33);
            this.lblrate.Size = new Size(90, 20);
            this.lblrate.Text = "Purchase Rate :";
            this.lblmrp.Location = new Point(300, 63);
            this.lblmrp.Size = new Size(90, 20);
            this.lblmrp.Text = "MRP :";
            this.lblunit.Location = new Point(300, 93);
            this.lblunit.Size = new Size(90, 20);
            this.lblunit.Text = "Rack :";
            this.cmbproduct.Location = new Point(95, 0);
            this.cmbproduct.Size = new Size(180, 21);
            this.cmbproduct.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbproduct.DisplayMember = "FULLPRODUCTNAME";
            this.cmbproduct.ValueMember = "PID";
            this.txtbatch.Location = new Point(95, 30);
            this.txtbatch.Size = new Size(180, 20);
            this.txtmgf.Location = new Point(95, 60);
            this.txtmgf.Size = new Size(180, 20);
            this.dtpexpiry.Location = new Point(95, 90);
            this.dtpexpiry.Size = new Size(180, 20);
            this.txtquantity.Location = new Point(395, 0);
            this.txtquantity.Size = new Size(120, 20);
            this.txtrate.Location = new Point(395, 30);
            this.txtrate.Size = new Size(120, 20);
            this.txtmrp.Location = new Point(395, 60);
            this.txtmrp.Size = new Size(120, 20);
            this.txtunit.Location = new Point(395, 90);
            this.txtunit.Size = new Size(120, 20);
            this.Controls.Add(this.lblproduct);
            this.Controls.Add(this.lblbatch);
            this.Controls.Add(this.lblmgf);
            this.Controls.Add(this.lblexpiry);
            this.Controls.Add(this.lblquantity);
            this.Controls.Add(this.lblrate);
            this.Controls.Add(this.lblmrp);
            this.Controls.Add(this.lblunit);
            this.Controls.Add(this.cmbproduct);
            this.Controls.Add(this.txtbatch);
            this.Controls.Add(this.txtmgf);
            this.Controls.Add(this.dtpexpiry);
            this.Controls.Add(this.txtquantity);
            this.Controls.Add(this.txtrate);
            this.Controls.Add(this.txtmrp);
            this.Controls.Add(this.txtunit);
            this.Size = new Size(520, 115);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The line's PID, BATCHNO, MGF, EXPIRYDATE, QUANTITY, PURCHASERATE, MRP, UNIT; or null,
        /// after a message, when the product or batch is missing or a number isn't one.
        /// </summary>
        public object[] Values()
        {
            int quantity;
            decimal rate, mrp;
            if (cmbproduct.SelectedValue == null || txtbatch.Text == "")
            {
                MessageBox.Show("Choose a product and enter the batch no.");
                return null;
            }
            // Maker and rack may be empty. Quantity must parse as an int and both rates as
            // decimals, so a quantity of "2.5" or an MRP of "ten" is refused.
            if (!int.TryParse(txtquantity.Text, out quantity) || !decimal.TryParse(txtrate.Text, out rate) || !decimal.TryParse(txtmrp.Text, out mrp))
            {
                MessageBox.Show("Quantity, purchase rate and MRP must be numbers.");
                return null;
            }
            // The expiry keeps only the date part of the picker.
            return new object[] { cmbproduct.SelectedValue, txtbatch.Text, txtmgf.Text, dtpexpiry.Value.Date, quantity, rate, mrp, txtunit.Text };
        }

        /// <summary>
        /// Writes a line, as Values() gives it, to TBL_STOCK under the vendor bill (DBNull for none).
        /// </summary>
        public static void Save(object vbid, object[] values)
        {
            // The bill id goes first, matching VBID at the head of the column list, and with
            // Values()' eight values it fills the nine '?'.
            new ClassCommand().Execute("Insert into TBL_STOCK (VBID, PID, BATCHNO, MGF, EXPIRYDATE, QUANTITY, PURCHASERATE, MRP, UNIT) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                new object[] { vbid }.Concat(values).ToArray());
        }
    }
}
