/*
 * Lists the user names in the grid on load. Save checks that both boxes are filled and that no row
 * has the name, inserts it, and reloads the grid by calling the Load handler again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// User Mng > User Manegement: adds a user to TBL_USER who can then log in; a taken user name is refused.
    /// </summary>
    public class Create_user : Form
    {
        private Label lblusername;
        private Label lblpassword;
        private TextBox txtusername;
        private TextBox txtpassword;
        private Button btnsave;
        /// <summary>
        /// Shows only USERNAME; passwords are never selected into it.
        /// </summary>
        private DataGridView dgvuser;

        public Create_user()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblusername = new Label();
            this.lblpassword = new Label();
            this.txtusername = new TextBox();
            this.txtpassword = new TextBox();
            this.btnsave = new Button();
            this.dgvuser = new DataGridView();
            this.SuspendLayout();
            this.lblusername.Location = new Point(20, 23);
            this.lblusername.Size = new Size(90, 20);
            this.lblusername.Text = "User Name :";
            this.lblpassword.Location = new Point(20, 53);
            this.lblpassword.Size = new Size(90, 20);
            this.lblpassword.Text = "Password :";
            this.txtusername.Location = new Point(115, 20);
            this.txtusername.Size = new Size(150, 20);
            this.txtpassword.Location = new Point(115, 50);
            this.txtpassword.Size = new Size(150, 20);
            this.txtpassword.UseSystemPasswordChar = true;
            this.btnsave.Location = new Point(115, 85);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvuser.Location = new Point(20, 125);
            this.dgvuser.Size = new Size(245, 150);
            this.dgvuser.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(290, 295);
            this.Controls.Add(this.lblusername);
            this.Controls.Add(this.lblpassword);
            this.Controls.Add(this.txtusername);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvuser);
            this.Text = "User Manegement";
            this.Load += new EventHandler(this.Create_user_Load);
            this.ResumeLayout(false);
        }

        private void Create_user_Load(object sender, EventArgs e)
        {
            dgvuser.DataSource = new ClassCommand().Table("Select USERNAME from TBL_USER");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtusername.Text == "" || txtpassword.Text == "")
            {
                MessageBox.Show("Enter the user name and the password.");
                return;
            }
            // count(*) comes back as an object, so Convert.ToInt32 turns it into a number before
            // the check.
            if (Convert.ToInt32(new ClassCommand().Scalar("Select count(*) from TBL_USER where USERNAME=?", txtusername.Text)) > 0)
            {
                MessageBox.Show("This user name is taken.");
                return;
            }
            new ClassCommand().Execute("Insert into TBL_USER (USERNAME, PASSWORD) values (?, ?)", txtusername.Text, txtpassword.Text);
            // Calling the Load handler directly re-runs the query so the new name appears.
            Create_user_Load(sender, e);
        }
    }
}
