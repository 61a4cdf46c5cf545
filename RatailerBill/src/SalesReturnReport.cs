namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Sales Return Report: the returns between the dates, with product names.
    /// </summary>
    public class SalesReturnReport : ReportScreen
    {
        public SalesReturnReport()
            : base("Sales Return Report", "Select r.RETURNDATE, c.INVOICE_NO, p.FULLPRODUCTNAME, r.BATCHNO, r.QUANTITY, r.AMOUNT from TBL_SALESRETURN r, TBL_CUSTOMERPAYMENT c, TBLPRODUCTNAME p where r.CID = c.CID and r.PID = p.PID and r.RETURNDATE between ? and ? order by r.RETURNDATE", true)
        {
        }
    }
}
