/*
 * Lists TBL_EXPENSES in the grid as soon as the form is built, and Save inserts one row and
 * refreshes the list through ShowExpenses.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Adds an expense (date, description, amount) to TBL_EXPENSES and shows those saved.
    /// </summary>
    public class Expenses : Form
    {
        private Label lbldate;
        private Label lbldescription;
        private Label lblamount;
        private DateTimePicker dtpdate;
        private TextBox txtdescription;
        private TextBox txtamount;
        private Button btnsave;
        private DataGridView dgvexpenses;

        public Expenses()
        {
            InitializeComponent();
            // ShowExpenses must follow InitializeComponent, which creates dgvexpenses; called
            // earlier, the grid field would still be null.
            ShowExpenses();
        }

        private void InitializeComponent()
        {
            this.lbldate = new Label();
            this.lbldescription = new Label();
            this.lblamount = new Label();
            this.dtpdate = new DateTimePicker();
            this.txtdescription = new TextBox();
            this.txtamount = new TextBox();
            this.btnsave = new Button();
            this.dgvexpenses = new DataGridView();
            this.SuspendLayout();
            this.lbldate.Location = new Point(20, 23);
            this.lbldate.Size = new Size(90, 20);
            this.lbldate.Text = "Date :";
            this.lbldescription.Location = new Point(20, 53);
            this.lbldescription.Size = new Size(90, 20);
            this.lbldescription.Text = "Description :";
            this.lblamount.Location = new Point(20, 83);
            this.lblamount.Size = new Size(90, 20);
            this.lblamount.Text = "Amount :";
            this.dtpdate.Location = new Point(115, 20);
            this.dtpdate.Size = new Size(150, 20);
            this.txtdescription.Location = new Point(115, 50);
            this.txtdescription.Size = new Size(250, 20);
            this.txtamount.Location = new Point(115, 80);
            this.txtamount.Size = new Size(150, 20);
            this.btnsave.Location = new Point(115, 110);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvexpenses.Location = new Point(20, 150);
            this.dgvexpenses.Size = new Size(460, 200);
            this.dgvexpenses.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(500, 370);
            this.Controls.Add(this.lbldate);
            this.Controls.Add(this.lbldescription);
            this.Controls.Add(this.lblamount);
            this.Controls.Add(this.dtpdate);
            this.Controls.Add(this.txtdescription);
            this.Controls.Add(this.txtamount);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvexpenses);
            this.Text = "Expenses";
            this.ResumeLayout(false);
        }

        private void ShowExpenses()
        {
            dgvexpenses.DataSource = new ClassCommand().Table("Select EXPDATE, DESCRIPTION, AMOUNT from TBL_EXPENSES");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            decimal amount;
            // A blank description or an amount that is not a decimal stops the save with no row
            // written.
            if (txtdescription.Text == "" || !decimal.TryParse(txtamount.Text, out amount))
            {
                MessageBox.Show("Enter the description and the amount as a number.");
                return;
            }
            // Value.Date keeps only the picked day; the values bind by position in column order.
            new ClassCommand().Execute("Insert into TBL_EXPENSES (EXPDATE, DESCRIPTION, AMOUNT) values (?, ?, ?)", dtpdate.Value.Date, txtdescription.Text, amount);
            ShowExpenses();
        }
    }
}
