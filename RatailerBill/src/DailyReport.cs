/*
 * Shows one of three date-range lab reports in the form's Crystal viewer. The constructor builds a
 * single OleDb connection from Connectionclass, and every adapter in btnshow_Click shares it. On
 * Show, the checked radio button picks a branch. Each branch parses both date pickers and fills a
 * LabDataSet1 table from the joined registration tables, passing the range as two positional
 * parameters. It then fills the company details into a second LabDataSet1, passes the range as the
 * report's From and Todt parameters, binds the main report and its Subreport.rpt, and hands the
 * report to the viewer.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace RatailerBill
{
    public partial class DailyReport : Form
    {
        internal string labno, Idenntifier = null;
        internal int PID;
        internal DateTime Paiddate;
        /// <summary>
        /// The main-query adapter for each branch. In the testwise branch it is replaced between
        /// the group query and the single-test query.
        /// </summary>
        private System.Data.OleDb.OleDbDataAdapter da;
        /// <summary>
        /// One connection serves every adapter. It is not opened here, so each Fill opens it for
        /// its own query and closes it again afterwards.
        /// </summary>
        private System.Data.OleDb.OleDbConnection con;
        private RatailerBill.Classes.Connectionclass cons;
        private RatailerBill.Classes.ClassCommand cmd;
        private DataSet dset;
        private string sr, gh, error;
        private int i;
        CrystalDecisions.Shared.ConnectionInfo crCon = new CrystalDecisions.Shared.ConnectionInfo();

        /// <summary>
        /// InitializeComponent has to run first so that the controls exist. The connection string
        /// then comes from Connectionclass.Connection().
        /// </summary>
        public DailyReport()
        {
            InitializeComponent();
            cons = new RatailerBill.Classes.Connectionclass();
            con = new System.Data.OleDb.OleDbConnection(cons.Connection());
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RDBPatient_CheckedChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The branches are tested in the order patient, test, profile, and only the first checked
        /// one runs. RDBPatient starts checked, and RDBProfile is set not visible in the form
        /// layout.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {

            if (RDBPatient.Checked == true)
            {
                this.Text = "Receipt Reports";
                RatailerBill.CRT.Dataset.LabDataSet1 ds = new CRT.Dataset.LabDataSet1();
                // Convert.ToDateTime parses the pickers' short-format text using the current
                // culture, so each value has a time of day of midnight.
                DateTime dt1 = Convert.ToDateTime(DTFromDT.Text);
                DateTime dt2 = Convert.ToDateTime(DtToDt.Text);

                // Joins lab registrations to patients and doctors. RTRIM(l.RMonth)+l.Labno builds
                // the Labno that is shown; for example, RMonth "AB  " and Labno "12" give "AB12".
                string sql = "Select l.RID,l.PID,(RTRIM(l.RMonth)+l.Labno) as Labno,l.TestCharges,l.Discount,l.Visitcharges,l.Emergency,l.Total,l.Paidamt,l.Balance,l.Paiddate,p.PatientName,d.DoctorName,l.Gender,l.Age,l.Authorize from TBLLabRegistration  as l,TBLRegPatient as p,TBLRegDoctor as d where p.PID=l.PID and d.DID=l.DID and l.Paiddate>=? and l.Paiddate<=?";
                da = new System.Data.OleDb.OleDbDataAdapter(sql, con);
                // OleDb binds the ? markers by position, not by the names given here, so the From
                // value must be added before the Todt value. Both comparisons are inclusive, and
                // both values carry only the date.
                da.SelectCommand.Parameters.Add("@From", System.Data.OleDb.OleDbType.Date).Value = dt1.Date;
                da.SelectCommand.Parameters.Add("@Todt", System.Data.OleDb.OleDbType.Date).Value = dt2.Date;
                RatailerBill.CRT.DailyReportLabortory cr1 = new CRT.DailyReportLabortory();
                // A failed fill shows its error, and no report opens; the same holds for every
                // fill below.
                try
                {
                    // The rows go into the TBLLabRegistration table of ds, which
                    // cr1.SetDataSource(ds) later hands to the main report.
                    da.Fill(ds, "TBLLabRegistration");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // Doctorprofile and Doctor are renamed City and ISONumber, so Fill places them in
                // columns with those names in TBLCompanyDetail.
                string sq2 = "Select ID,CompanyName,RegistrationNo,Address,MbNo1,MbNo2,PhNo1,Phno2,State,MailID, WebSite,WebSite2,FBID,Logo,Doctorprofile as City,Doctor as ISONumber from TBLCompanyDetails";

                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(sq2, con);
                // A separate LabDataSet1 holds only the company row. This keeps it apart from ds,
                // so the subreport gets its own source.
                RatailerBill.CRT.Dataset.LabDataSet1 dt = new CRT.Dataset.LabDataSet1();
                try
                {
                    da1.Fill(dt, "TBLCompanyDetail");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // The report parameters receive dt1 and dt2 themselves, while the SQL receives
                // their .Date values. With short-format pickers, both are midnight of the picked
                // day.
                CrystalDecisions.Shared.ParameterFields ParameterFieldx = new CrystalDecisions.Shared.ParameterFields();
                CrystalDecisions.Shared.ParameterField ParameterFieldf = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValuef = new CrystalDecisions.Shared.ParameterDiscreteValue();

                ParameterFieldf.Name = "From";
                ParameterDiscreteValuef.Value = dt1;
                ParameterFieldf.CurrentValues.Add(ParameterDiscreteValuef);
                ParameterFieldx.Add(ParameterFieldf);
            
               

               CrystalDecisions.Shared.ParameterField ParameterFieldt = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                ParameterFieldt.Name = "Todt";

                ParameterDiscreteValue1.Value = dt2;
                ParameterFieldt.CurrentValues.Add(ParameterDiscreteValue1);
                ParameterFieldx.Add(ParameterFieldt);
                // The From and Todt values are given to the viewer rather than to cr1. They are
                // set before cr1 becomes the viewer's source.
                this.crystalReportViewer1.ParameterFieldInfo = ParameterFieldx;

                cr1.SetDataSource(ds);
                // The subreport is found by the name Subreport.rpt, and only the company table is
                // bound to it.
                cr1.OpenSubreport("Subreport.rpt").SetDataSource(dt.Tables["TBLCompanyDetail"]);
                crystalReportViewer1.ReportSource = cr1;
                crystalReportViewer1.Refresh();

            }
            else if (RDBtestwise.Checked == true)
            {
                this.Text = "Receipt Reports";
                RatailerBill.CRT.Dataset.LabDataSet1 ds = new CRT.Dataset.LabDataSet1();
                DateTime dt1 = Convert.ToDateTime(DTFromDT.Text);
                DateTime dt2 = Convert.ToDateTime(DtToDt.Text);
                dset = new DataSet();
                // TeswiseDaily1 is fed by two queries whose rows share one table in ds.
                RatailerBill.CRT.TeswiseDaily1 cr1 = new RatailerBill.CRT.TeswiseDaily1();

                string sql1 = "Select g.GroupName,g.Charges as CID,p.PatientName,l.Paiddate from TBLLabRegistration  as l,TBLRegPatient as p,TBLLabRegistrationDetail as ll,TBLGroup as g where p.PID=l.PID and l.RID=ll.RID and g.GID=ll.GID and l.Paiddate>=? and l.Paiddate<=?";
                da = new System.Data.OleDb.OleDbDataAdapter(sql1, con);
                da.SelectCommand.Parameters.Add("@From", System.Data.OleDb.OleDbType.Date).Value = dt1.Date;
                da.SelectCommand.Parameters.Add("@Todt", System.Data.OleDb.OleDbType.Date).Value = dt2.Date;
                try
                {
                    // The first fill loads group tests, joined to registration details through
                    // GID.
                    da.Fill(ds,"TBLLabRegistration");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }

                // Single tests from TBLSpecificformatmaster are joined on SSID instead of GID.
                // They are aliased to GroupName and CID so that Fill puts them in the same
                // columns, and the same TBLLabRegistration table, as the group rows. In both
                // queries CID holds the charge.
                string sql2 = "Select g.TestName as GroupName,g.Charges as CID,p.PatientName,l.Paiddate from TBLLabRegistration  as l,TBLRegPatient as p,TBLLabRegistrationDetail as ll,TBLSpecificformatmaster as g where p.PID=l.PID and l.RID=ll.RID and g.SSID=ll.SSID and l.Paiddate>=? and l.Paiddate<=?";
                // A new adapter replaces da because the command text differs. Its parameters are
                // added in the same positional order, From and then Todt.
                da = new System.Data.OleDb.OleDbDataAdapter(sql2, con);
                da.SelectCommand.Parameters.Add("@From", System.Data.OleDb.OleDbType.Date).Value = dt1.Date;
                da.SelectCommand.Parameters.Add("@Todt", System.Data.OleDb.OleDbType.Date).Value = dt2.Date;
                try
                {
                    da.Fill(ds,"TBLLabRegistration");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                string sq2 = "Select ID,CompanyName,RegistrationNo,Address,MbNo1,MbNo2,PhNo1,Phno2,State,MailID, WebSite,WebSite2,FBID,Logo,Doctorprofile as City,Doctor as ISONumber from TBLCompanyDetails";

                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(sq2, con);
                RatailerBill.CRT.Dataset.LabDataSet1 dt = new CRT.Dataset.LabDataSet1();
                try
                {
                    // The company query and its table name are the same as in the patient branch,
                    // because the same subreport is bound below.
                    da1.Fill(dt, "TBLCompanyDetail");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                CrystalDecisions.Shared.ParameterFields ParameterFieldx = new CrystalDecisions.Shared.ParameterFields();
                CrystalDecisions.Shared.ParameterField ParameterFieldf = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValuef = new CrystalDecisions.Shared.ParameterDiscreteValue();

                ParameterFieldf.Name = "From";
                ParameterDiscreteValuef.Value = dt1;
                ParameterFieldf.CurrentValues.Add(ParameterDiscreteValuef);
                ParameterFieldx.Add(ParameterFieldf);

                CrystalDecisions.Shared.ParameterField ParameterFieldt = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                ParameterFieldt.Name = "Todt";

                ParameterDiscreteValue1.Value = dt2;
                ParameterFieldt.CurrentValues.Add(ParameterDiscreteValue1);
                ParameterFieldx.Add(ParameterFieldt);
                this.crystalReportViewer1.ParameterFieldInfo = ParameterFieldx;

                cr1.SetDataSource(ds);
                
                cr1.OpenSubreport("Subreport.rpt").SetDataSource(dt.Tables["TBLCompanyDetail"]);
                crystalReportViewer1.ReportSource = cr1;
                crystalReportViewer1.Refresh();
        
            }
            else if (RDBProfile.Checked == true)
            {
                this.Text = "Receipt Reports";
                RatailerBill.CRT.Dataset.LabDataSet1 ds = new CRT.Dataset.LabDataSet1();

                DateTime dt1 = Convert.ToDateTime(DTFromDT.Text);
                DateTime dt2 = Convert.ToDateTime(DtToDt.Text);
                dset = new DataSet();
                // Profile rows join TBLTestProfile on TID. TestName and Charges keep their own
                // names here, unlike the aliased columns in the testwise branch.
                string sql1 = "Select g.TestName,g.Charges,p.PatientName,l.Paiddate from TBLLabRegistration  as l,TBLRegPatient as p,TBLLabRegistrationDetail as ll,TBLTestProfile as g where p.PID=l.PID and l.RID=ll.RID and g.TID=ll.TID and  l.Paiddate>=? and l.Paiddate<=?";
                da = new System.Data.OleDb.OleDbDataAdapter(sql1, con);
                da.SelectCommand.Parameters.Add("@From", System.Data.OleDb.OleDbType.Date).Value = dt1.Date;
                da.SelectCommand.Parameters.Add("@Todt", System.Data.OleDb.OleDbType.Date).Value = dt2.Date;
                // ProfilewiseTestReport receives ds, whose TBLLabRegistration table holds the
                // profile columns from this query.
                RatailerBill.CRT.ProfilewiseTestReport cr1 = new CRT.ProfilewiseTestReport();
                try
                {
                    da.Fill(ds, "TBLLabRegistration");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                // Aliased as in the other two branches, for the letterhead subreport.
                string sq2 = "Select ID,CompanyName,RegistrationNo,Address,MbNo1,MbNo2,PhNo1,Phno2,State,MailID, WebSite,WebSite2,FBID,Logo,Doctorprofile as City,Doctor as ISONumber from TBLCompanyDetails";

                System.Data.OleDb.OleDbDataAdapter da1 = new System.Data.OleDb.OleDbDataAdapter(sq2, con);
                RatailerBill.CRT.Dataset.LabDataSet1 dt = new CRT.Dataset.LabDataSet1();
                try
                {
                    da1.Fill(dt, "TBLCompanyDetail");
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    return;
                }
                CrystalDecisions.Shared.ParameterFields ParameterFieldx = new CrystalDecisions.Shared.ParameterFields();
                CrystalDecisions.Shared.ParameterField ParameterFieldf = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValuef = new CrystalDecisions.Shared.ParameterDiscreteValue();

                ParameterFieldf.Name = "From";
                ParameterDiscreteValuef.Value = dt1;
                ParameterFieldf.CurrentValues.Add(ParameterDiscreteValuef);
                ParameterFieldx.Add(ParameterFieldf);

                CrystalDecisions.Shared.ParameterField ParameterFieldt = new CrystalDecisions.Shared.ParameterField();
                CrystalDecisions.Shared.ParameterDiscreteValue ParameterDiscreteValue1 = new CrystalDecisions.Shared.ParameterDiscreteValue();

                ParameterFieldt.Name = "Todt";

                ParameterDiscreteValue1.Value = dt2;
                ParameterFieldt.CurrentValues.Add(ParameterDiscreteValue1);
                ParameterFieldx.Add(ParameterFieldt);
                // As in the other branches, the date parameters go to the viewer before the report
                // source is set.
                this.crystalReportViewer1.ParameterFieldInfo = ParameterFieldx;

                // The main data set goes to cr1 and the company table to its subreport. Only then
                // does the viewer get the report and refresh.
                cr1.SetDataSource(ds);
                cr1.OpenSubreport("Subreport.rpt").SetDataSource(dt.Tables["TBLCompanyDetail"]);
                crystalReportViewer1.ReportSource = cr1;
                crystalReportViewer1.Refresh();
            
            }
        }
    }
}
