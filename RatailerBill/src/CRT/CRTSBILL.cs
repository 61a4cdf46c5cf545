/*
 * Shows a printable receipt for one invoice inside a Crystal Reports viewer window. The caller
 * sets invoice after construction and before the form loads; the constructor only prepares an
 * unopened OleDb connection and builds the controls. When the form loads, CRTSBILL_Load reads the
 * invoice's payment header, line items, product names and the company details over that one
 * connection. It turns the paid amount into words with ConvertNumbertoWords and binds all of it to
 * a CUSTOMERRECEIPT report that takes over the viewer. The Go Back button just closes the window.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RatailerBill.CRT.Dataset;
using RatailerBill.Classes;
using System.Data.OleDb;
using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace RatailerBill.CRT
{
    public class CRTSBILL : Form
    {

        private Button btngoback;
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose passes
        /// straight through to the base class.
        /// </summary>
        private IContainer components = null;
        internal string Idenntifier = null;
        private CrystalReportViewer crystalReportViewer1;
        private BillingReport BillingReport1;
        private PrintReport PrintReport1;
        private BILLReport2 BILLReport21;
        private BillingReport7 BillingReport71;
        private BillInvoiceReport BillInvoiceReport1;
        private NewtestinvobillReport2 NewtestinvobillReport21;
        private newtestinvoicebillReportnew newtestinvoicebillReportnew1;
        private Newbillinvovicereport Newbillinvovicereport1;
        private NewbillinvoiceReport55555 NewbillinvoiceReport555551;
        private OleDbConnection bookConn;
        /// <summary>
        /// Invoice number matched against INVOICE_NO when the form loads, so it must be set before
        /// the form is shown; a null value is sent to the query as an empty string.
        /// </summary>
        internal string invoice;
        internal string name;
        internal string address;
        internal string mobileno;
        internal string date;
        internal string discountt;
        internal string tax;
        internal string total;
        internal int id;
        public DateTime? startdate;
        /// <summary>
        /// Supplies the connection string and is used only by the constructor to build con.
        /// </summary>
        private Connectionclass cons;
        /// <summary>
        /// Shared by every adapter in CRTSBILL_Load and never opened explicitly, so each Fill opens
        /// and closes it around its own query.
        /// </summary>
        private OleDbConnection con;
        /// <summary>
        /// Untyped copy of the invoice query, read only for the paid amount; the typed DataSet1
        /// copy is the one bound to the report.
        /// </summary>
        private DataSet dset;
        private OleDbDataAdapter da;
        private OleDbCommand oleDbCmd = new OleDbCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the Go Back button and a maximized report viewer, and wires the Click and form
        /// Load handlers, so it must run before the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.btngoback = new Button();
            this.BillingReport1 = new BillingReport();
            this.PrintReport1 = new PrintReport();
            this.BILLReport21 = new BILLReport2();
            this.crystalReportViewer1 = new CrystalReportViewer();
            this.Newbillinvovicereport1 = new Newbillinvovicereport();
            this.newtestinvoicebillReportnew1 = new newtestinvoicebillReportnew();
            this.NewtestinvobillReport21 = new NewtestinvobillReport2();
            this.BillInvoiceReport1 = new BillInvoiceReport();
            this.BillingReport71 = new BillingReport7();
            this.NewbillinvoiceReport555551 = new NewbillinvoiceReport55555();
            base.SuspendLayout();
            this.btngoback.BackColor = Color.CadetBlue;
            this.btngoback.Font = new Font("Times New Roman", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btngoback.ForeColor = Color.White;
            this.btngoback.Location = new Point(590, 12);
            this.btngoback.Name = "btngoback";
            this.btngoback.Size = new Size(94, 32);
            this.btngoback.TabIndex = 0;
            this.btngoback.Text = "Go Back";
            this.btngoback.UseVisualStyleBackColor = false;
            this.btngoback.Click += new EventHandler(this.btngoback_Click);
            this.crystalReportViewer1.ActiveViewIndex = 0;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.Cursor = Cursors.Default;
            this.crystalReportViewer1.Location = new Point(-26, 50);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.ReportSource = this.NewbillinvoiceReport555551;
            this.crystalReportViewer1.Size = new Size(1271, 581);
            this.crystalReportViewer1.TabIndex = 1;
            this.crystalReportViewer1.ToolPanelView = ToolPanelViewType.None;
            this.crystalReportViewer1.Load += new EventHandler(this.crystalReportViewer1_Load);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(1370, 599);
            base.Controls.Add(this.crystalReportViewer1);
            base.Controls.Add(this.btngoback);
            base.Name = "CRTSBILL";
            this.Text = "CRTSBILL";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.CRTSBILL_Load);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Stores the caller's identifier and builds the connection before InitializeComponent
        /// runs; no database work happens until the form loads.
        /// </summary>
        public CRTSBILL(string Idenntifier1)
        {
            this.Idenntifier = Idenntifier1;
            this.cons = new Connectionclass();
            this.con = new OleDbConnection(this.cons.Connection());
            this.InitializeComponent();
        }

        private void btngoback_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// Spells a whole number in upper-case English by peeling off millions, thousands and
        /// hundreds, each spelled by a recursive call, then the last two digits from the tables.
        /// For 1234: one thousand gives "ONE THOUSAND ", 234 leaves two hundreds giving "TWO
        /// HUNDRED ", and 34 adds "AND " then "THIRTY" and " FOUR", giving "ONE THOUSAND TWO
        /// HUNDRED AND THIRTY FOUR".
        /// </summary>
        public static string ConvertNumbertoWords(int number)
        {
            string words;
            string[] units;
            string[] tens;
            string result;
            if (number == 0)
            {
                result = "ZERO";
            }
            else
            {
                // Negative input gets a lower-case "minus " prefix; for int.MinValue, Math.Abs
                // throws OverflowException instead.
                if (number < 0)
                {
                    result = "minus " + CRTSBILL.ConvertNumbertoWords(System.Math.Abs(number));
                }
                else
                {
                    words = "";
                    // A group count above 999 recurses again, so 2,000,000,000 reads as "TWO
                    // THOUSAND" followed by "MILLION".
                    if (number / 1000000 > 0)
                    {
                        words = words + CRTSBILL.ConvertNumbertoWords(number / 1000000) + " MILLION ";
                        number %= 1000000;
                    }
                    if (number / 1000 > 0)
                    {
                        words = words + CRTSBILL.ConvertNumbertoWords(number / 1000) + " THOUSAND ";
                        number %= 1000;
                    }
                    if (number / 100 > 0)
                    {
                        words = words + CRTSBILL.ConvertNumbertoWords(number / 100) + " HUNDRED ";
                        number %= 100;
                    }
                    // When the remainder is zero nothing more is appended, so round values keep a
                    // trailing space, e.g. 100 gives "ONE HUNDRED ".
                    if (number > 0)
                    {
                        // "AND" is added only after a larger group was written, so 34 alone gives
                        // "THIRTY FOUR" while 134 gives "ONE HUNDRED AND THIRTY FOUR".
                        if (words != "")
                        {
                            words += "AND ";
                        }
                        units = new string[]
                        {
                        "ZERO",
                        "ONE",
                        "TWO",
                        "THREE",
                        "FOUR",
                        "FIVE",
                        "SIX",
                        "SEVEN",
                        "EIGHT",
                        "NINE",
                        "TEN",
                        "ELEVEN",
                        "TWELVE",
                        "THIRTEEN",
                        "FOURTEEN",
                        "FIFTEEN",
                        "SIXTEEN",
                        "SEVENTEEN",
                        "EIGHTEEN",
                        "NINETEEN"
                        };
                        tens = new string[]
                        {
                        "ZERO",
                        "TEN",
                        "TWENTY",
                        "THIRTY",
                        "FORTY",
                        "FIFTY",
                        "SIXTY",
                        "SEVENTY",
                        "EIGHTY",
                        "NINETY"
                        };
                        // Below 20 the units table covers the irregular teens directly; otherwise
                        // tens[number / 10] gives the tens word and a non-zero last digit is
                        // appended, e.g. 47 gives "FORTY SEVEN" and 40 just "FORTY".
                        if (number < 20)
                        {
                            words += units[number];
                        }
                        else
                        {
                            words += tens[number / 10];
                            if (number % 10 > 0)
                            {
                                words = words + " " + units[number % 10];
                            }
                        }
                    }
                    result = words;
                }
            }
            return result;
        }

        /// <summary>
        /// Runs once when the form is first shown. A database error in either read shows its
        /// message and stops here, leaving the viewer on its designer report; only the
        /// amount-in-words step falls back to a value and continues.
        /// </summary>
        private void CRTSBILL_Load(object sender, EventArgs e)
        {
            DataSet1 dataSet = new DataSet1();
            // Joins the payment header, its detail lines and product names for one invoice.
            // SCHEME, UNIT and MRP2 are renamed to REPAID, LOCATION and TAX, so the report sees
            // those aliases rather than the stored column names.
            string sql = "Select Distinct p.PID,c.INVOICE_NO,c.NAME,c.MOBILLENO,c.SUBTOTAL,c.TOTAL,c.PAIDAMT,c.BALANCE,c.DISCOUNT,c.PAIDDATE,c.SCHEME as REPAID,p.MGF,p.BATCHNO,p.EXPIRYDATE,p.MRP,p.QUANTITY,p.AMOUNT,p.VAT,p.UNIT as LOCATION,p.MRP2 as TAX,p1.FULLPRODUCTNAME from TBL_CUSTOMERPAYMENT as c,TBL_CUSTOMERPAYMENTDETAIL as p,TBLPRODUCTNAME as p1 where c.CID=p.CID and p1.PID=p.PID and c.INVOICE_NO=?";
            this.da = new OleDbDataAdapter(sql, this.con);
            // OleDb binds parameters by position to the single ?, so the name given here is
            // ignored.
            this.da.SelectCommand.Parameters.AddWithValue("@INVOICE_NO", this.invoice ?? "");
            this.dset = new DataSet();
            try
            {
                // Runs the same query twice: once into the typed DataSet1 table the report is
                // bound to, and once into the plain dset used only to read PAIDAMT.
                this.da.Fill(dataSet, "TBL_CUSTOMERPAYMENT");
                this.da.Fill(this.dset);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            string companySql = "Select * from TBL_COMPANYDETAIL";
            OleDbDataAdapter companyAdapter = new OleDbDataAdapter(companySql, this.con);
            DataSet1 companyDataSet = new DataSet1();
            try
            {
                companyAdapter.Fill(companyDataSet, "TBL_COMPANYDETAIL");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            string amountInWords;
            try
            {
                // Only the first row's PAIDAMT is spelled out. No rows, DBNull or a non-numeric
                // value throws here and the catch substitutes "-"; a fractional numeric value is
                // rounded to the nearest whole number, midpoints to even, rather than truncated.
                int number = Convert.ToInt32(this.dset.Tables[0].Rows[0]["PAIDAMT"]);
                amountInWords = CRTSBILL.ConvertNumbertoWords(number);
            }
            catch
            {
                amountInWords = "-";
            }
            CUSTOMERRECEIPT receipt = new CUSTOMERRECEIPT();
            receipt.SetDataSource(dataSet);
            // The header and footer subreports both get the same company details table; these
            // subreport names must match those inside the receipt report.
            receipt.OpenSubreport("HeaderSubreport.rpt").SetDataSource(companyDataSet.Tables["TBL_COMPANYDETAIL"]);
            receipt.OpenSubreport("Footer.rpt").SetDataSource(companyDataSet.Tables["TBL_COMPANYDETAIL"]);
            // The parameter name must match one defined in the receipt report.
            receipt.SetParameterValue("AmountInWords", amountInWords);
            // This replaces the ReportSource set in InitializeComponent, so the designer's report
            // is shown only when a read above fails.
            this.crystalReportViewer1.ReportSource = receipt;
        }

        private void crystalReportViewer1_Load(object sender, EventArgs e)
        {
        }
    }
}
