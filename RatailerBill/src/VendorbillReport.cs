namespace RatailerBill
{
    /// <summary>
    /// The vendor bills between the dates; opened by an unbound handler.
    /// </summary>
    public class VendorbillReport : ReportScreen
    {
        public VendorbillReport()
            : base("Vendor Bill Report", "Select v.VENDORNAME, b.BILLNO, b.BILLDATE, b.TOTAL, b.PAIDAMT, b.BALANCE from TBL_VENDORBILL b, TBL_VENDOR v where b.VID = v.VID and b.BILLDATE between ? and ? order by b.BILLDATE", true)
        {
        }
    }
}
