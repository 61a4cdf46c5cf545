/*
 * Checks a typed user name and password against TBL_USER and, on a match, unlocks the main
 * window's menus and closes itself. Empty fields are turned away before any query, and only a
 * nonzero match count reaches the loop that enables the menus.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Login screen, opened inside the main window at start and after Logout. A user name and
    /// password found in TBL_USER switch on the main window's menu and the items under it.
    /// </summary>
    public class Log_In : Form
    {
        private Label lblusername;
        private Label lblpassword;
        private TextBox txtusername;
        private TextBox txtpassword;
        private Button btnlogin;

        public Log_In()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblusername = new Label();
            this.lblpassword = new Label();
            this.txtusername = new TextBox();
            this.txtpassword = new TextBox();
            this.btnlogin = new Button();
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
            this.btnlogin.Location = new Point(115, 85);
            this.btnlogin.Size = new Size(75, 28);
            this.btnlogin.Text = "Login";
            this.btnlogin.Click += new EventHandler(this.btnlogin_Click);
            this.AcceptButton = this.btnlogin;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(300, 130);
            this.Controls.Add(this.lblusername);
            this.Controls.Add(this.lblpassword);
            this.Controls.Add(this.txtusername);
            this.Controls.Add(this.txtpassword);
            this.Controls.Add(this.btnlogin);
            this.Text = "Login";
            this.ResumeLayout(false);
        }

        private void btnlogin_Click(object sender, EventArgs e)
        {
            if (txtusername.Text == "" || txtpassword.Text == "")
            {
                MessageBox.Show("Enter the user name and the password.");
                return;
            }
            // The two texts are passed as the query's arguments for its ? marks, in that order;
            // the count comes back as an object, so Convert.ToInt32 turns it into a number to
            // test.
            object users = new ClassCommand().Scalar("Select count(*) from TBL_USER where USERNAME=? and PASSWORD=?", txtusername.Text, txtpassword.Text);
            if (Convert.ToInt32(users) == 0)
            {
                MessageBox.Show("Wrong user name or password.");
                return;
            }
            // MdiParent must be set, so this form has to be opened as a child of the main window.
            // Only the direct drop-down items of each top-level item are enabled, and every
            // top-level item must be a ToolStripMenuItem or the loop's cast throws.
            MdiParent.MainMenuStrip.Enabled = true;
            foreach (ToolStripMenuItem menu in MdiParent.MainMenuStrip.Items)
            {
                foreach (ToolStripItem item in menu.DropDownItems)
                {
                    item.Enabled = true;
                }
            }
            this.Close();
        }
    }
}
