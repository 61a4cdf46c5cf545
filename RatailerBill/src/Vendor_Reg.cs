/*
 * Adds vendors. Save inserts the three fields into TBL_VENDOR, clears them and reloads the grid
 * from the table, which the constructor also fills once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Vendor entry: adds a vendor to TBL_VENDOR and shows the vendors saved.
    /// </summary>
    public class Vendor_Reg : Form
    {
        private Label lblvendorname;
        private Label lbladdress;
        private Label lblmobileno;
        private TextBox txtvendorname;
        private TextBox txtaddress;
        private TextBox txtmobileno;
        private Button btnsave;
        private DataGridView dgvvendor;

        public Vendor_Reg()
        {
            InitializeComponent();
            ShowRows();
        }

        private void InitializeComponent()
        {
            this.lblvendorname = new Label();
            this.lbladdress = new Label();
            this.lblmobileno = new Label();
            this.txtvendorname = new TextBox();
            this.txtaddress = new TextBox();
            this.txtmobileno = new TextBox();
            this.btnsave = new Button();
            this.dgvvendor = new DataGridView();
            this.SuspendLayout();
            this.lblvendorname.Location = new Point(20, 23);
            this.lblvendorname.Size = new Size(90, 20);
            this.lblvendorname.Text = "Vendor Name :";
            this.lbladdress.Location = new Point(20, 53);
            this.lbladdress.Size = new Size(90, 20);
            this.lbladdress.Text = "Address :";
            this.lblmobileno.Location = new Point(20, 83);
            this.lblmobileno.Size = new Size(90, 20);
            this.lblmobileno.Text = "Mobile No :";
            this.txtvendorname.Location = new Point(115, 20);
            this.txtvendorname.Size = new Size(200, 20);
            this.txtaddress.Location = new Point(115, 50);
            this.txtaddress.Size = new Size(200, 20);
            this.txtmobileno.Location = new Point(115, 80);
            this.txtmobileno.Size = new Size(200, 20);
            this.btnsave.Location = new Point(115, 115);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvvendor.Location = new Point(20, 160);
            this.dgvvendor.Size = new Size(500, 200);
            this.dgvvendor.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(540, 380);
            this.Controls.Add(this.lblvendorname);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.lblmobileno);
            this.Controls.Add(this.txtvendorname);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtmobileno);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvvendor);
            this.Text = "Vendor Entry";
            this.ResumeLayout(false);
        }

        private void ShowRows()
        {
            dgvvendor.DataSource = new ClassCommand().Table("Select VID, VENDORNAME, ADDRESS, MOBILENO from TBL_VENDOR");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Only the name is required, so the address and mobile number may be saved empty.
            if (txtvendorname.Text == "")
            {
                MessageBox.Show("Enter the vendor name.");
                return;
            }
            new ClassCommand().Execute("Insert into TBL_VENDOR (VENDORNAME, ADDRESS, MOBILENO) values (?, ?, ?)", txtvendorname.Text, txtaddress.Text, txtmobileno.Text);
            txtvendorname.Text = txtaddress.Text = txtmobileno.Text = "";
            // Reloading after the insert shows the new vendor with the VID its row was given, the
            // value the vendor combos elsewhere bind to.
            ShowRows();
        }
    }
}
