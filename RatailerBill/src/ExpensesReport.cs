namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Expenses Report: the expenses between the dates.
    /// </summary>
    public class ExpensesReport : ReportScreen
    {
        public ExpensesReport()
            : base("Expenses Report", "Select EXPDATE, DESCRIPTION, AMOUNT from TBL_EXPENSES where EXPDATE between ? and ? order by EXPDATE", true)
        {
        }
    }
}
