/*
 * Loads the current VAT into the box when the form opens. On Save it parses the box as a decimal
 * and writes it back to TBL_TAX.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Setting > Tax setting: edits the VAT percent of the one TBL_TAX row, which new bills use.
    /// </summary>
    public class Tax : Form
    {
        private Label lblvat;
        private TextBox txtvat;
        private Button btnsave;

        public Tax()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblvat = new Label();
            this.txtvat = new TextBox();
            this.btnsave = new Button();
            this.SuspendLayout();
            this.lblvat.Location = new Point(20, 23);
            this.lblvat.Size = new Size(90, 20);
            this.lblvat.Text = "VAT % :";
            this.txtvat.Location = new Point(115, 20);
            this.txtvat.Size = new Size(100, 20);
            this.btnsave.Location = new Point(115, 55);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(250, 100);
            this.Controls.Add(this.lblvat);
            this.Controls.Add(this.txtvat);
            this.Controls.Add(this.btnsave);
            this.Text = "Tax setting";
            this.Load += new EventHandler(this.Tax_Load);
            this.ResumeLayout(false);
        }

        private void Tax_Load(object sender, EventArgs e)
        {
            txtvat.Text = new ClassCommand().Scalar("Select VAT from TBL_TAX").ToString();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            decimal vat;
            // Text that is not a decimal, such as "5%", is refused and nothing is written.
            if (!decimal.TryParse(txtvat.Text, out vat))
            {
                MessageBox.Show("Enter the VAT percent as a number.");
                return;
            }
            // The update has no where clause, so it sets VAT on every row of TBL_TAX.
            new ClassCommand().Execute("Update TBL_TAX set VAT=?", vat);
            MessageBox.Show("VAT saved.");
        }
    }
}
