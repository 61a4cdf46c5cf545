/*
 * Strongly typed handle for the Crystal report embedded as
 * RatailerBill.CRT.Newbillinvovicereport.rpt. ReportClass loads the layout through the two
 * resource names below, which must match the embedded file exactly; their setters ignore
 * assignments so the names cannot drift. Section1 to Section5 expose the layout's first five
 * sections by index and are hidden from the designer. Instances are created by
 * CachedNewbillinvovicereport and by CRTSBILL's InitializeComponent.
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
    public class Newbillinvovicereport : ReportClass
    {
        public Newbillinvovicereport()
        {
        }

        /// <summary>
        /// File name of the embedded layout; it must change together with the .rpt file's name.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "Newbillinvovicereport.rpt";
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
        /// Default namespace plus file name, the key under which the layout is stored in the
        /// assembly's resources.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "RatailerBill.CRT.Newbillinvovicereport.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// Returns Sections[0]; the five getters follow the layout's section order and fail when
        /// the layout has fewer sections than the index used.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return this.ReportDefinition.Sections[4];
            }
        }
    }
}
