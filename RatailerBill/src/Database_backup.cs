/*
 * Takes a folder, typed or picked with Browse, and hands it as FolderPath to a new BackupRestore.
 * Backup then calls BackUpDB on it and Restore calls RestoreDB. Folder is the shared check: both
 * buttons stop when it returns null.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MedicalBillingBackupRestore;

namespace RatailerBill
{
    /// <summary>
    /// Setting > Database Backup: copies the database file into a folder, or back from it.
    /// </summary>
    public class Database_backup : Form
    {
        private Label lblfolder;
        private TextBox txtfolder;
        private Button btnbrowse;
        private Button btnbackup;
        private Button btnrestore;

        public Database_backup()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblfolder = new Label();
            this.txtfolder = new TextBox();
            this.btnbrowse = new Button();
            this.btnbackup = new Button();
            this.btnrestore = new Button();
            this.SuspendLayout();
            this.lblfolder.Location = new Point(20, 23);
            this.lblfolder.Size = new Size(60, 20);
            this.lblfolder.Text = "Folder :";
            this.txtfolder.Location = new Point(85, 20);
            this.txtfolder.Size = new Size(250, 20);
            this.btnbrowse.Location = new Point(345, 17);
            this.btnbrowse.Size = new Size(75, 26);
            this.btnbrowse.Text = "Browse";
            this.btnbrowse.Click += new EventHandler(this.btnbrowse_Click);
            this.btnbackup.Location = new Point(85, 55);
            this.btnbackup.Size = new Size(75, 28);
            this.btnbackup.Text = "Backup";
            this.btnbackup.Click += new EventHandler(this.btnbackup_Click);
            this.btnrestore.Location = new Point(170, 55);
            this.btnrestore.Size = new Size(75, 28);
            this.btnrestore.Text = "Restore";
            this.btnrestore.Click += new EventHandler(this.btnrestore_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(440, 100);
            this.Controls.Add(this.lblfolder);
            this.Controls.Add(this.txtfolder);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.btnbackup);
            this.Controls.Add(this.btnrestore);
            this.Text = "Database Backup";
            this.ResumeLayout(false);
        }

        private void btnbrowse_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            // Cancelling the dialog keeps whatever path was already in the box.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                txtfolder.Text = dialog.SelectedPath;
            }
        }

        private void btnbackup_Click(object sender, EventArgs e)
        {
            BackupRestore backup = Folder();
            if (backup != null)
            {
                backup.BackUpDB("");
                // The message comes only after BackUpDB returns; an exception from it skips the
                // message.
                MessageBox.Show("Backup taken.");
            }
        }

        private void btnrestore_Click(object sender, EventArgs e)
        {
            BackupRestore backup = Folder();
            if (backup != null)
            {
                backup.RestoreDB("");
                MessageBox.Show("Database restored.");
            }
        }

        private BackupRestore Folder()
        {
            if (txtfolder.Text == "")
            {
                MessageBox.Show("Choose a folder.");
                return null;
            }
            // The text is not checked to name an existing folder; a hand-typed path goes through
            // as it is.
            return new BackupRestore { FolderPath = txtfolder.Text };
        }
    }
}
