using System.Data;
using RatailerBill.Classes;

namespace RatailerBill
{
    /// <summary>
    /// Reminders &gt; Expiry product: the batches still in stock that expire on or before the date.
    /// </summary>
    public class Expiry_product : ReportScreen
    {
        public Expiry_product()
            : base("Expiry product", Totalstock.Batches + " and s.QUANTITY > 0 and s.EXPIRYDATE <= ?", true)
        {
            lblfrom.Text = "Up to :";
            lblto.Visible = dtpto.Visible = false;
        }

        protected override DataTable Rows()
        {
            return new ClassCommand().Table(sql, dtpfrom.Value.Date);
        }
    }
}
