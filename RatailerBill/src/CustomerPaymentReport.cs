namespace RatailerBill
{
    /// <summary>
    /// The bills between the dates with paid, repaid (SCHEME) and balance; opened by an unbound handler.
    /// </summary>
    public class CustomerPaymentReport : ReportScreen
    {
        public CustomerPaymentReport()
            : base("Customer Payment Report", "Select INVOICE_NO, NAME, PAIDDATE, TOTAL, PAIDAMT, SCHEME AS REPAID, BALANCE from TBL_CUSTOMERPAYMENT where PAIDDATE between ? and ? order by INVOICE_NO", true)
        {
        }
    }
}
