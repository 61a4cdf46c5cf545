/*
 * Shows every employee in the grid on load. Save checks the name and salary, inserts one
 * TBL_EMPLOYEE row, and re-runs the Load handler so the grid picks up the new row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Staff > Employee Registration: adds an employee to TBL_EMPLOYEE and shows those saved.
    /// </summary>
    public class EmployeeRegistration : Form
    {
        private Label lblempname;
        private Label lbladdress;
        private Label lblmobileno;
        private Label lbljoindate;
        private Label lblsalary;
        private TextBox txtempname;
        private TextBox txtaddress;
        private TextBox txtmobileno;
        private DateTimePicker dtpjoindate;
        private TextBox txtsalary;
        private Button btnsave;
        private DataGridView dgvemployee;

        public EmployeeRegistration()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblempname = new Label();
            this.lbladdress = new Label();
            this.lblmobileno = new Label();
            this.lbljoindate = new Label();
            this.lblsalary = new Label();
            this.txtempname = new TextBox();
            this.txtaddress = new TextBox();
            this.txtmobileno = new TextBox();
            this.dtpjoindate = new DateTimePicker();
            this.txtsalary = new TextBox();
            this.btnsave = new Button();
            this.dgvemployee = new DataGridView();
            this.SuspendLayout();
            this.lblempname.Location = new Point(20, 23);
            this.lblempname.Size = new Size(90, 20);
            this.lblempname.Text = "Name :";
            this.lbladdress.Location = new Point(20, 53);
            this.lbladdress.Size = new Size(90, 20);
            this.lbladdress.Text = "Address :";
            this.lblmobileno.Location = new Point(20, 83);
            this.lblmobileno.Size = new Size(90, 20);
            this.lblmobileno.Text = "Mobile No :";
            this.lbljoindate.Location = new Point(20, 113);
            this.lbljoindate.Size = new Size(90, 20);
            this.lbljoindate.Text = "Join Date :";
            this.lblsalary.Location = new Point(20, 143);
            this.lblsalary.Size = new Size(90, 20);
            this.lblsalary.Text = "Salary :";
            this.txtempname.Location = new Point(115, 20);
            this.txtempname.Size = new Size(200, 20);
            this.txtaddress.Location = new Point(115, 50);
            this.txtaddress.Size = new Size(200, 20);
            this.txtmobileno.Location = new Point(115, 80);
            this.txtmobileno.Size = new Size(200, 20);
            this.dtpjoindate.Location = new Point(115, 110);
            this.dtpjoindate.Size = new Size(200, 20);
            this.txtsalary.Location = new Point(115, 140);
            this.txtsalary.Size = new Size(200, 20);
            this.btnsave.Location = new Point(115, 175);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvemployee.Location = new Point(20, 215);
            this.dgvemployee.Size = new Size(560, 180);
            this.dgvemployee.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(600, 415);
            this.Controls.Add(this.lblempname);
            this.Controls.Add(this.lbladdress);
            this.Controls.Add(this.lblmobileno);
            this.Controls.Add(this.lbljoindate);
            this.Controls.Add(this.lblsalary);
            this.Controls.Add(this.txtempname);
            this.Controls.Add(this.txtaddress);
            this.Controls.Add(this.txtmobileno);
            this.Controls.Add(this.dtpjoindate);
            this.Controls.Add(this.txtsalary);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvemployee);
            this.Text = "Employee Registration";
            this.Load += new EventHandler(this.EmployeeRegistration_Load);
            this.ResumeLayout(false);
        }

        private void EmployeeRegistration_Load(object sender, EventArgs e)
        {
            dgvemployee.DataSource = new ClassCommand().Table("Select EMPNAME, ADDRESS, MOBILENO, JOINDATE, SALARY from TBL_EMPLOYEE");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            decimal salary;
            // Salary must parse as a decimal in the current culture; address and mobile may stay
            // empty.
            if (txtempname.Text == "" || !decimal.TryParse(txtsalary.Text, out salary))
            {
                MessageBox.Show("Enter the name and the salary as a number.");
                return;
            }
            // Value.Date drops the time of day, so JOINDATE holds midnight of the picked date. The
            // five values bind by position to the column list.
            new ClassCommand().Execute("Insert into TBL_EMPLOYEE (EMPNAME, ADDRESS, MOBILENO, JOINDATE, SALARY) values (?, ?, ?, ?, ?)",
                txtempname.Text, txtaddress.Text, txtmobileno.Text, dtpjoindate.Value.Date, salary);
            EmployeeRegistration_Load(sender, e);
        }
    }
}
