/*
 * Fills four boxes from the first TBL_COMPANYDETAIL row when the form loads, and Save writes them
 * back with one update.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Setting > Company Detail: edits the one TBL_COMPANYDETAIL row that the receipt prints.
    /// </summary>
    public class Company_Detail : Form
    {
        private Label lblcompanyname;
        private Label lbladdress;
        private Label lblmobileno;
        private Label lblemailid;
        private TextBox txtcompanyname;
        private TextBox txtaddress;
        private TextBox txtmobileno;
        private TextBox txtemailid;
        private Button btnsave;

        public Company_Detail()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblcompanyname = new Label();
            this.lbladdress = new Label();
            this.lblmobileno = new Label();
            this.lblemailid = new Label();
            this.txtcompanyname = new TextBox();
            this.txtaddress = new TextBox();
            this.txtmobileno = new TextBox();
            this.txtemailid = new TextBox();
            this.btnsave = new Button();
            this.SuspendLayout();
            this.lblcompanyname.Location = new Point(20, 23);
            this.lblcompanyname.Size = new Size(90, 20);
            this.lblcompanyname.Text = "Company :";
            this.lbladdress.Location = new Point(20, 53);
            this.lbladdress.Size = new Size(90, 20);
            this.lbladdress.Text = "Address :";
            this.lblmobileno.Location = new Point(20, 83);
            this.lblmobileno.Size = new Size(90, 20);
            this.lblmobileno.Text = "Mobile No :";
            this.lblemailid.Location = new Point(20, 113);
            this.lblemailid.Size = new Size(90, 20);
            this.lblemailid.Text = "Email ID :";
            this.txtcompanyname.Location = new Point(115, 20);
            this.txtcompanyname.Size = new Size(200, 20);
            this.txtaddress.Location = new Point(115, 50);
            this.txtaddress.Size = new Size(200, 20);
            this.txtmobileno.Location = new Point(115, 80);
            this.txtmobileno.Size = new Size(200, 20);
            this.txtemailid.Location = new Point(115, 110);
            this.txtemailid.Size = new Size(200, 20);
            this.btnsave.Location = new Point(115, 145);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(340, 190);
            this.Controls.Add(this.lblcompanyname);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.lblmobileno);
            this.Controls.Add(this.lblemailid);
            this.Controls.Add(this.txtcompanyname);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtmobileno);
            this.Controls.Add(this.txtemailid);
            this.Controls.Add(this.btnsave);
            this.Text = "Company Detail";
            this.Load += new EventHandler(this.Company_Detail_Load);
            this.ResumeLayout(false);
        }

        private void Company_Detail_Load(object sender, EventArgs e)
        {
            // The form needs at least one row: with an empty table, Rows[0] throws
            // IndexOutOfRangeException during Load.
            DataRow row = new ClassCommand().Table("Select * from TBL_COMPANYDETAIL").Rows[0];
            txtcompanyname.Text = row["COMPANYNAME"].ToString();
            txtaddress.Text = row["ADDRESS"].ToString();
            txtmobileno.Text = row["MOBILENO"].ToString();
            txtemailid.Text = row["EMAILID"].ToString();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // There is no WHERE clause, so every row of the table gets these four values; with the
            // single expected row, that is the one Load read.
            new ClassCommand().Execute("Update TBL_COMPANYDETAIL set COMPANYNAME=?, ADDRESS=?, MOBILENO=?, EMAILID=?",
                txtcompanyname.Text, txtaddress.Text, txtmobileno.Text, txtemailid.Text);
            MessageBox.Show("Company details saved.");
        }
    }
}
