using CrystalDecisions.CrystalReports.Engine;

namespace RatailerBill.CRT
{
    // The reports the receipt and the daily report create; each shows the data it is given.
    public class BillingReport : ReportClass { }
    public class PrintReport : ReportClass { }
    public class BILLReport2 : ReportClass { }
    public class BillingReport7 : ReportClass { }
    public class BillInvoiceReport : ReportClass { }
    public class NewtestinvobillReport2 : ReportClass { }
    public class newtestinvoicebillReportnew : ReportClass { }
    public class NewbillinvoiceReport55555 : ReportClass { }
    public class CUSTOMERRECEIPT : ReportClass { }
    public class DailyReportLabortory : ReportClass { }
    public class TeswiseDaily1 : ReportClass { }
    public class ProfilewiseTestReport : ReportClass { }
}
