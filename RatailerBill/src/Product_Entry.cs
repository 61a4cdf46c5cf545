/*
 * Adds product names to TBLPRODUCTNAME and lists them with their PIDs. Save rejects an empty name
 * and inserts the name alone, so the database assigns the PID; it then clears the box and reloads
 * the grid.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Product entry: adds a product to TBLPRODUCTNAME and shows the products saved.
    /// </summary>
    public class Product_Entry : Form
    {
        private Label lblproductname;
        private TextBox txtproductname;
        private Button btnsave;
        private DataGridView dgvproduct;

        public Product_Entry()
        {
            InitializeComponent();
            ShowRows();
        }

        private void InitializeComponent()
        {
            this.lblproductname = new Label();
            this.txtproductname = new TextBox();
            this.btnsave = new Button();
            this.dgvproduct = new DataGridView();
            this.SuspendLayout();
            this.lblproductname.Location = new Point(20, 23);
            this.lblproductname.Size = new Size(90, 20);
            this.lblproductname.Text = "Product Name :";
            this.txtproductname.Location = new Point(115, 20);
            this.txtproductname.Size = new Size(200, 20);
            this.btnsave.Location = new Point(115, 55);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvproduct.Location = new Point(20, 100);
            this.dgvproduct.Size = new Size(400, 250);
            this.dgvproduct.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(440, 370);
            this.Controls.Add(this.lblproductname);
            this.Controls.Add(this.txtproductname);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvproduct);
            this.Text = "Product Entry";
            this.ResumeLayout(false);
        }

        private void ShowRows()
        {
            // There is no order by clause, so products show in whatever order the database returns
            // them, unlike the sorted list on the bill screen.
            dgvproduct.DataSource = new ClassCommand().Table("Select PID, FULLPRODUCTNAME from TBLPRODUCTNAME");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtproductname.Text == "")
            {
                MessageBox.Show("Enter the product name.");
                return;
            }
            new ClassCommand().Execute("Insert into TBLPRODUCTNAME (FULLPRODUCTNAME) values (?)", txtproductname.Text);
            txtproductname.Text = "";
            ShowRows();
        }
    }
}
