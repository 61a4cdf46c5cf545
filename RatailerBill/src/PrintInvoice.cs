/*
 * Opens the receipt for an invoice number the user types. Receipt does the work and is also called
 * by New_Bill after a bill is saved.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RatailerBill
{
    /// <summary>
    /// Print Bill: an invoice number in, its receipt (CRT.CRTSBILL) out, inside the main window.
    /// </summary>
    public class PrintInvoice : Form
    {
        private Label lblinvoice;
        private TextBox txtinvoice;
        private Button btnprint;

        public PrintInvoice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblinvoice = new Label();
            this.txtinvoice = new TextBox();
            this.btnprint = new Button();
            this.SuspendLayout();
            this.lblinvoice.Location = new Point(20, 23);
            this.lblinvoice.Size = new Size(90, 20);
            this.lblinvoice.Text = "Invoice No :";
            this.txtinvoice.Location = new Point(115, 20);
            this.txtinvoice.Size = new Size(100, 20);
            this.btnprint.Location = new Point(115, 55);
            this.btnprint.Size = new Size(75, 28);
            this.btnprint.Text = "Print";
            this.btnprint.Click += new EventHandler(this.btnprint_Click);
            this.AcceptButton = this.btnprint;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(260, 100);
            this.Controls.Add(this.lblinvoice);
            this.Controls.Add(this.txtinvoice);
            this.Controls.Add(this.btnprint);
            this.Text = "Print Bill";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Opens the receipt of the invoice inside the screen's main window, then closes the screen.
        /// </summary>
        internal static void Receipt(Form screen, string invoice)
        {
            // The receipt joins the calling screen's parent window, and the calling screen then
            // closes; the invoice number is passed on as text.
            CRT.CRTSBILL receipt = new CRT.CRTSBILL("");
            receipt.invoice = invoice;
            receipt.MdiParent = screen.MdiParent;
            receipt.Show();
            screen.Close();
        }

        private void btnprint_Click(object sender, EventArgs e)
        {
            // Only an empty box is turned away here.
            if (txtinvoice.Text == "")
            {
                MessageBox.Show("Enter the invoice number.");
                return;
            }
            Receipt(this, txtinvoice.Text);
        }
    }
}
