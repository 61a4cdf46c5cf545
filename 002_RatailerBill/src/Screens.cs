using System.Windows.Forms;

namespace RatailerBill
{
    // Screens the main window opens that are not written yet.
    public class Vendor_Reg : Form { }
    public class Product_Entry : Form { }
    public class STOCKENTRY : Form { }
    public class Price_Master : Form { }
    public class OpeningStock : Form { }
    public class New_Bill : Form { }
    public class Bill_Modify : Form { }
    public class PrintInvoice : Form { }
    public class Customerpayment : Form { }
    public class vendorpayment : Form { }
    public class Refund : Form { }
    public class Expenses : Form { }
    public class Daily_sale : Form { }
    public class Productsale : Form { }
    public class Profitloss : Form { }
    public class ExpensesReport : Form { }
    public class SalesReturnReport : Form { }
    public class CustomerPaymentReport : Form { }
    public class StockAvailableNew : Form { }
    public class Lowstock_product : Form { }
    public class Expiry_product : Form { }
    public class Totalstock : Form { }
    public class VendorReport1 : Form { }
    public class Checkno : Form { }
    public class VendorbillReport : Form { }
}
