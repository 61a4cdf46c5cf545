/*
 * Wraps NewBillInvoiceReport so the Crystal Reports runtime can build and cache it through the
 * ICachedReport interface. Every property returns a fixed value and ignores its setter: caching is
 * allowed, database logon details are not shared, and the timeout is the library default.
 * CreateReport builds a fresh report on each call, and no custom cache key is supplied.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using RatailerBill.CRT;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace RatailerBill.CRT
{
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedNewBillInvoiceReport : Component, ICachedReport
    {

        public CachedNewBillInvoiceReport()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call returns a new instance; copying Site places the report in the same design
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            NewBillInvoiceReport newBillInvoiceReport = new NewBillInvoiceReport();
            newBillInvoiceReport.Site = this.Site;
            return newBillInvoiceReport;
        }

        /// <summary>
        /// Returning null supplies no custom key for the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
