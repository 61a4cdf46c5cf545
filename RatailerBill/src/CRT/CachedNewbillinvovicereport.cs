/*
 * Lets the Crystal Reports runtime create and cache Newbillinvovicereport through ICachedReport.
 * Each property is fixed and ignores assignments: caching is on, logon details are not shared
 * between reports, and the cache timeout is the library's default constant. Reports come only from
 * CreateReport, which builds a new one each time.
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
    public class CachedNewbillinvovicereport : Component, ICachedReport
    {
        public CachedNewbillinvovicereport()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
        /// A new report is made per call and given this component's Site, so it sits in the same
        /// design container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            Newbillinvovicereport newbillinvovicereport = new Newbillinvovicereport();
            newbillinvovicereport.Site = this.Site;
            return newbillinvovicereport;
        }

        /// <summary>
        /// Null means no request-specific cache key is offered.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
