namespace RatailerBill
{
    /// <summary>
    /// Reminders &gt; Expiry Detail (hidden): every batch with its expiry and quantity.
    /// </summary>
    public class Totalstock : ReportScreen
    {
        internal const string Batches = "Select p.FULLPRODUCTNAME, s.BATCHNO, s.EXPIRYDATE, s.QUANTITY from TBL_STOCK s, TBLPRODUCTNAME p where s.PID = p.PID";

        public Totalstock()
            : base("Expiry Detail", Batches, false)
        {
        }
    }
}
