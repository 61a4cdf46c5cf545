/*
 * Records stock that arrived without a vendor bill and lists that stock. The StockLine control
 * collects the fields, and Save passes them on with DBNull.Value where the vendor bill goes.
 * ShowRows lists only TBL_STOCK rows with a null VBID, and it runs again after each save so the
 * new line appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Opening stock: saves one TBL_STOCK line with no vendor bill and shows the opening stock saved.
    /// </summary>
    public class OpeningStock : Form
    {
        private StockLine stockline;
        private Button btnsave;
        private DataGridView dgvstock;

        public OpeningStock()
        {
            InitializeComponent();
            ShowRows();
        }

        private void InitializeComponent()
        {
            this.stockline = new StockLine();
            this.btnsave = new Button();
            this.dgvstock = new DataGridView();
            this.SuspendLayout();
            this.stockline.Location = new Point(20, 20);
            this.btnsave.Location = new Point(20, 142);
            this.btnsave.Size = new Size(75, 28);
            this.btnsave.Text = "Save";
            this.btnsave.Click += new EventHandler(this.btnsave_Click);
            this.dgvstock.Location = new Point(20, 180);
            this.dgvstock.Size = new Size(620, 200);
            this.dgvstock.ReadOnly = true;
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(660, 400);
            this.Controls.Add(this.stockline);
            this.Controls.Add(this.btnsave);
            this.Controls.Add(this.dgvstock);
            this.Text = "Opening Stock";
            this.ResumeLayout(false);
        }

        private void ShowRows()
        {
            dgvstock.DataSource = new ClassCommand().Table("Select s.STID, p.FULLPRODUCTNAME, s.BATCHNO, s.MGF, s.EXPIRYDATE, s.QUANTITY, s.PURCHASERATE, s.MRP, s.UNIT from TBL_STOCK s, TBLPRODUCTNAME p where s.PID = p.PID and s.VBID is null");
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            object[] values = stockline.Values();
            // When Values returns null, nothing is saved and the grid is not reloaded.
            if (values != null)
            {
                StockLine.Save(DBNull.Value, values);
                ShowRows();
            }
        }
    }
}
