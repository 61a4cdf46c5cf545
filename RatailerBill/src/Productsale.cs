namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Product Sale: quantity and amount sold by product between the dates.
    /// </summary>
    public class Productsale : ReportScreen
    {
        public Productsale()
            : base("Product Sale", "Select p.FULLPRODUCTNAME, SUM(d.QUANTITY) AS QUANTITY, SUM(d.AMOUNT) * 1.0 AS AMOUNT from TBL_CUSTOMERPAYMENTDETAIL d, TBL_CUSTOMERPAYMENT c, TBLPRODUCTNAME p where d.CID = c.CID and d.PID = p.PID and c.PAIDDATE between ? and ? group by p.FULLPRODUCTNAME", true)
        {
        }
    }
}
