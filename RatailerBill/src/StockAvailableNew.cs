namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Available Stock: quantity in stock by product.
    /// </summary>
    public class StockAvailableNew : ReportScreen
    {
        internal const string Stock = "Select p.FULLPRODUCTNAME, SUM(s.QUANTITY) AS QUANTITY from TBL_STOCK s, TBLPRODUCTNAME p where s.PID = p.PID group by p.FULLPRODUCTNAME";

        public StockAvailableNew()
            : base("Available Stock", Stock, false)
        {
        }
    }
}
