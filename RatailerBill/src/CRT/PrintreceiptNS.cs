/*
 * Wraps the report layout embedded as PrintreceiptNS.rpt in a typed ReportClass. The class exposes
 * the layout's seven sections and its first parameter field by position. CachedPrintreceiptNS is a
 * component that a viewer or report cache can hold in place of the report itself. Each
 * CreateReport call on it builds a fresh PrintreceiptNS and passes on the component's Site.
 */
namespace RatailerBill.CRT
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    public class PrintreceiptNS : ReportClass
    {
        public PrintreceiptNS() { }

        /// <summary>
        /// ResourceName and FullResourceName give the name of the embedded .rpt that the report
        /// loads from. Their setters throw away any value, so these names cannot be changed at run
        /// time.
        /// </summary>
        public override string ResourceName
        {
            get { return "PrintreceiptNS.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        public override string FullResourceName
        {
            get { return "RatailerBill.CRT.PrintreceiptNS.rpt"; }
            set { }
        }

        /// <summary>
        /// Each section property reads ReportDefinition.Sections by position, from 0 through 6.
        /// Adding, removing or reordering sections in the .rpt layout changes which section each
        /// property name returns.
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

        /// <summary>
        /// Reads the first entry of DataDefinition.ParameterFields by index, not by name. It
        /// therefore depends on the order of the parameters in the .rpt.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public IParameterField Parameter_Speciality
        {
            get { return DataDefinition.ParameterFields[0]; }
        }
    }

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedPrintreceiptNS : Component, CrystalDecisions.ReportSource.ICachedReport
    {
        public CachedPrintreceiptNS() { }

        /// <summary>
        /// The cache settings are fixed: the report may be cached, database logon info is not
        /// shared, and the timeout is the library's default constant. Every setter drops the value
        /// it is given.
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
        /// Returns a new report instance on each call. Copying Site gives the report the same
        /// container as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            ReportDocument report = new RatailerBill.CRT.PrintreceiptNS();

            report.Site = Site;
            return report;
        }

        /// <summary>
        /// Returns null for every request, so nothing from the request is added to the cache key
        /// here.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}
