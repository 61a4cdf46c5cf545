namespace RatailerBill
{
    /// <summary>
    /// Report &gt; Vendor Payment: the vendor payments between the dates.
    /// </summary>
    public class VendorReport1 : ReportScreen
    {
        internal const string Payments = "Select v.VENDORNAME, b.BILLNO, p.PAYDATE, p.PAYMODE, p.CHECKNO, p.AMOUNT from TBL_VENDORPAYMENT p, TBL_VENDORBILL b, TBL_VENDOR v where p.VBID = b.VBID and b.VID = v.VID and p.PAYDATE between ? and ?";

        public VendorReport1()
            : base("Vendor Payment", Payments, true)
        {
        }
    }
}
