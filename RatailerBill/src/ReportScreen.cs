/*
 * A base form for reports: a subclass passes its title, its SQL and whether it takes a date range.
 * Show calls Rows(), binds the returned table to the grid and writes a total under it for every
 * decimal or double column. Subclasses can override Rows() to check input or run other queries,
 * and return null to leave the grid as it was.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// The form every report shares: From and To dates (for date reports), Show, the rows in a grid
    /// and the totals of their money columns. Its SQL takes the dates, both inclusive, as '?'.
    /// </summary>
    public class ReportScreen : Form
    {
        protected Label lblfrom;
        protected Label lblto;
        protected Label lbltotal;
        protected DateTimePicker dtpfrom;
        protected DateTimePicker dtpto;
        protected Button btnshow;
        protected DataGridView dgvreport;
        protected readonly string sql;
        private readonly bool dates;

        protected ReportScreen(string title, string sql, bool dates)
        {
            this.sql = sql;
            this.dates = dates;
            InitializeComponent();
            this.Text = title;
            // Non-date reports hide the pickers, and Rows() then runs the SQL with no parameters.
            lblfrom.Visible = lblto.Visible = dtpfrom.Visible = dtpto.Visible = dates;
        }

        private void InitializeComponent()
        {
            this.lblfrom = new Label();
            this.lblto = new Label();
            this.lbltotal = new Label();
            this.dtpfrom = new DateTimePicker();
            this.dtpto = new DateTimePicker();
            this.btnshow = new Button();
            this.dgvreport = new DataGridView();
            this.SuspendLayout();
            this.lblfrom.Location = new Point(20, 23);
            this.lblfrom.Size = new Size(60, 20);
            this.lblfrom.Text = "From :";
            this.lblto.Location = new Point(250, 23);
            this.lblto.Size = new Size(40, 20);
            this.lblto.Text = "To :";
            this.dtpfrom.Location = new Point(85, 20);
            this.dtpfrom.Size = new Size(150, 20);
            this.dtpto.Location = new Point(295, 20);
            this.dtpto.Size = new Size(150, 20);
            this.btnshow.Location = new Point(460, 17);
            this.btnshow.Size = new Size(75, 28);
            this.btnshow.Text = "Show";
            this.btnshow.Click += new EventHandler(this.btnshow_Click);
            this.dgvreport.Location = new Point(20, 55);
            this.dgvreport.Size = new Size(700, 330);
            this.dgvreport.ReadOnly = true;
            this.dgvreport.AllowUserToAddRows = false;
            this.lbltotal.Location = new Point(20, 395);
            this.lbltotal.Size = new Size(700, 20);
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(740, 425);
            this.Controls.Add(this.lblfrom);
            this.Controls.Add(this.lblto);
            this.Controls.Add(this.dtpfrom);
            this.Controls.Add(this.dtpto);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.dgvreport);
            this.Controls.Add(this.lbltotal);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The report's rows, or null when the screen refused what was typed.
        /// </summary>
        protected virtual DataTable Rows()
        {
            // Only the date part of each picker is passed, From first and To second, to match the
            // order of the two '?'.
            return dates ? new ClassCommand().Table(sql, dtpfrom.Value.Date, dtpto.Value.Date) : new ClassCommand().Table(sql);
        }

        private void btnshow_Click(object sender, EventArgs e)
        {
            DataTable rows = Rows();
            if (rows == null)
            {
                return;
            }
            dgvreport.DataSource = rows;
            // Nulls count as zero, so an AMOUNT column holding 10.5, null and 4 shows as "AMOUNT :
            // 14.50". Integer and text columns get no total.
            lbltotal.Text = string.Join("   ", rows.Columns.Cast<DataColumn>()
                .Where(c => c.DataType == typeof(decimal) || c.DataType == typeof(double))
                .Select(c => c.ColumnName + " : " + rows.Rows.Cast<DataRow>().Sum(r => r[c] == DBNull.Value ? 0 : Convert.ToDecimal(r[c])).ToString("0.00")));
        }
    }
}
