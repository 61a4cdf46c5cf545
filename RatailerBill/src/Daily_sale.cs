namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Daily Sale: the bills between the dates.
    /// </summary>
    public class Daily_sale : ReportScreen
    {
        public Daily_sale()
            : base("Daily Sale", "Select INVOICE_NO, NAME, PAIDDATE, TOTAL, PAIDAMT, BALANCE from TBL_CUSTOMERPAYMENT where PAIDDATE between ? and ? order by INVOICE_NO", true)
        {
        }
    }
}
