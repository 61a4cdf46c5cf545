/*
 * Wraps the embedded layout SpecificformatReport.rpt in a typed ReportClass and exposes its seven
 * sections by index. This report has no parameter accessor. CachedSpecificformatReport is the
 * component form for viewers and caches, and each of its CreateReport calls returns a new
 * SpecificformatReport that shares the component's Site.
 */
namespace RatailerBill.CRT
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class SpecificformatReport : ReportClass
    {
        public SpecificformatReport() { }

        /// <summary>
        /// Both resource names point at the embedded .rpt. Any assignment to them is discarded by
        /// the empty setters.
        /// </summary>
        public override string ResourceName
        {
            get { return "SpecificformatReport.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "RatailerBill.CRT.SpecificformatReport.rpt"; }
            set { }
        }

        /// <summary>
        /// The section accessors use fixed indexes 0 to 6 into ReportDefinition.Sections. If the
        /// layout's sections are changed, the names no longer match the sections they return.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[6]; }
        }
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedSpecificformatReport : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedSpecificformatReport() { }

        /// <summary>
        /// Caching is allowed, logon info is not shared, and the timeout is the library default.
        /// None of these three can be changed, because the setters ignore their values.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get { return CrystalDecisions.ReportSource.CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        /// <summary>
        /// Each call makes an independent report object. Setting Site ties it to the same container
        /// as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReportDocument report = new RatailerBill.CRT.SpecificformatReport();

            report.Site = Site;
            return report;
        }

        /// <summary>
        /// Returns null whatever the request holds, so no request-specific part goes into the cache
        /// key.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
