using System;
using System.Data;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Profit Loss: between the dates, the sales (bills' TOTAL), the cost of what was sold
    /// (quantity x its batch's purchase rate), the expenses, and the net named Profit or Loss.
    /// </summary>
    public class Profitloss : ReportScreen
    {
        public Profitloss()
            : base("Profit Loss", null, true)
        {
        }

        protected override DataTable Rows()
        {
            decimal sales = Sum("Select SUM(TOTAL) from TBL_CUSTOMERPAYMENT where PAIDDATE between ? and ?");
            decimal cost = Sum("Select SUM(d.QUANTITY * s.PURCHASERATE) from TBL_CUSTOMERPAYMENTDETAIL d, TBL_CUSTOMERPAYMENT c, TBL_STOCK s where d.CID = c.CID and s.PID = d.PID and s.BATCHNO = d.BATCHNO and c.PAIDDATE between ? and ?");
            decimal expenses = Sum("Select SUM(AMOUNT) from TBL_EXPENSES where EXPDATE between ? and ?");
            decimal net = sales - cost - expenses;
            DataTable table = new DataTable();
            table.Columns.Add("Sales", typeof(decimal));
            table.Columns.Add("Cost", typeof(decimal));
            table.Columns.Add("Expenses", typeof(decimal));
            table.Columns.Add(net < 0 ? "Loss" : "Profit", typeof(decimal));
            table.Rows.Add(sales, cost, expenses, Math.Abs(net));
            return table;
        }

        private decimal Sum(string sum)
        {
            object value = new ClassCommand().Scalar(sum, dtpfrom.Value.Date, dtpto.Value.Date);
            return value == DBNull.Value ? 0 : Convert.ToDecimal(value);
        }
    }
}
