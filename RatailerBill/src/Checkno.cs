namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Check No Report (hidden): the vendor payments made by cheque between the dates.
    /// </summary>
    public class Checkno : ReportScreen
    {
        public Checkno()
            : base("Check No Report", VendorReport1.Payments + " and p.PAYMODE = 'Cheque'", true)
        {
        }
    }
}
