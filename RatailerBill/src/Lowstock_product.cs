/*
 * Lists products whose summed stock is at or below a typed level. The query from
 * StockAvailableNew.Stock gets a having clause appended, and Rows runs it with the level as its
 * one argument.
 */
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Reminders &gt; Low stock product: the products whose stock is at or under the level typed.
    /// </summary>
    public class Lowstock_product : ReportScreen
    {
        private Label lbllevel;
        private TextBox txtlevel;

        public Lowstock_product()
            : base("Low stock product", StockAvailableNew.Stock + " having SUM(s.QUANTITY) <= ?", false)
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lbllevel = new Label();
            this.txtlevel = new TextBox();
            this.lbllevel.Location = new Point(20, 23);
            this.lbllevel.Size = new Size(60, 20);
            this.lbllevel.Text = "Level :";
            this.txtlevel.Location = new Point(85, 20);
            this.txtlevel.Size = new Size(100, 20);
            this.Controls.Add(this.lbllevel);
            this.Controls.Add(this.txtlevel);
        }

        protected override DataTable Rows()
        {
            int level;
            // When the text is not a number, a message shows and null is returned in place of a
            // table.
            if (!int.TryParse(txtlevel.Text, out level))
            {
                MessageBox.Show("Enter the level as a number.");
                return null;
            }
            return new ClassCommand().Table(sql, level);
        }
    }
}
