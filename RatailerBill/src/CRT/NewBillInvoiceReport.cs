/*
 * Strongly typed handle for the Crystal report embedded in the assembly as
 * RatailerBill.CRT.NewBillInvoiceReport.rpt. ReportClass uses the resource names below to find and
 * load the layout, so they must match the embedded file's name and namespace exactly. The setters
 * discard assignments, which keeps those names fixed. Section1 to Section5 give designer-hidden
 * access to the layout's first five sections by position. CachedNewBillInvoiceReport creates
 * instances of this class.
 */
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
using RatailerBill.CRT;
using System.ComponentModel;
using System.Windows.Forms;
using CrystalDecisions.Windows.Forms;

namespace RatailerBill.CRT
{
    public class NewBillInvoiceReport : ReportClass
    {

        public NewBillInvoiceReport()
        {
        }

        /// <summary>
        /// Short file name of the embedded layout; renaming the .rpt without changing this string
        /// breaks loading.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "NewBillInvoiceReport.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Namespace plus file name, which is how the layout is located among the assembly's
        /// manifest resources.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "RatailerBill.CRT.NewBillInvoiceReport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Maps to Sections[0]; the numbering follows the order of sections in the layout, so each
        /// of these getters fails if the layout has fewer sections than its index needs.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return this.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return this.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return this.ReportDefinition.Sections[2];
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return this.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
