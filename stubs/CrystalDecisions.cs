// Stand-in for the Crystal Reports runtime, which no registry here serves: only the types and
// members the program calls. A report keeps the data, sub-reports and parameter values it is given,
// and the viewer shows them plainly in grids: every table that has rows, then the parameter values.
// There is no layout and no .rpt file is read.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public class ExportOptions
    {
    }

    public class ConnectionInfo
    {
    }

    public class RequestContext
    {
    }

    public interface IParameterField
    {
        string Name { get; }
    }

    public class ParameterDiscreteValue
    {
        public object Value { get; set; }
    }

    public class ParameterField : IParameterField
    {
        public ParameterField()
        {
            CurrentValues = new List<ParameterDiscreteValue>();
        }

        public string Name { get; set; }

        public List<ParameterDiscreteValue> CurrentValues { get; private set; }
    }

    public class ParameterFields : List<ParameterField>
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromMinutes(10);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class Section
    {
    }

    public class ReportDefinition
    {
        public List<Section> Sections = new List<Section>();
    }

    public class DataDefinition
    {
        public List<IParameterField> ParameterFields = new List<IParameterField>();
    }

    public class ReportDocument : Component
    {
        internal readonly List<DataTable> Tables = new List<DataTable>();
        internal readonly Dictionary<string, ReportDocument> Subreports = new Dictionary<string, ReportDocument>();
        internal readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
        public readonly ReportDefinition ReportDefinition = new ReportDefinition();
        public readonly DataDefinition DataDefinition = new DataDefinition();

        /// <summary>
        /// Takes a DataSet (all its tables) or a single DataTable as the report's data.
        /// </summary>
        public void SetDataSource(object dataSource)
        {
            Tables.Clear();
            DataSet dataSet = dataSource as DataSet;
            if (dataSet != null)
            {
                foreach (DataTable table in dataSet.Tables)
                {
                    Tables.Add(table);
                }
            }
            else if (dataSource is DataTable)
            {
                Tables.Add((DataTable)dataSource);
            }
        }

        public ReportDocument OpenSubreport(string subreportName)
        {
            ReportDocument subreport;
            if (!Subreports.TryGetValue(subreportName, out subreport))
            {
                subreport = new ReportDocument();
                Subreports.Add(subreportName, subreport);
            }
            return subreport;
        }

        public void SetParameterValue(string name, object val)
        {
            Parameters[name] = val;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    public enum ToolPanelViewType
    {
        None
    }

    public class CrystalReportViewer : UserControl
    {
        private object reportSource;

        public CrystalReportViewer()
        {
            AutoScroll = true;
        }

        public int ActiveViewIndex { get; set; }

        public ToolPanelViewType ToolPanelView { get; set; }

        public ParameterFields ParameterFieldInfo { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        public override void Refresh()
        {
            ShowReport();
            base.Refresh();
        }

        /// <summary>
        /// One read-only grid a table with rows, the report's own first, then its sub-reports', then
        /// one grid of the parameter values given to the report and to this viewer.
        /// </summary>
        private void ShowReport()
        {
            Controls.Clear();
            ReportDocument report = reportSource as ReportDocument;
            if (report == null)
            {
                return;
            }
            List<DataTable> tables = new List<DataTable>(report.Tables);
            foreach (ReportDocument subreport in report.Subreports.Values)
            {
                tables.AddRange(subreport.Tables);
            }
            DataTable parameters = new DataTable("Parameters");
            parameters.Columns.Add("Name");
            parameters.Columns.Add("Value", typeof(object));
            foreach (KeyValuePair<string, object> parameter in report.Parameters)
            {
                parameters.Rows.Add(parameter.Key, parameter.Value);
            }
            foreach (ParameterField field in ParameterFieldInfo ?? new ParameterFields())
            {
                foreach (ParameterDiscreteValue value in field.CurrentValues)
                {
                    parameters.Rows.Add(field.Name, value.Value);
                }
            }
            tables.Add(parameters);
            // Controls docked to the top stack upwards from the last one added, so add them last first.
            for (int i = tables.Count - 1; i >= 0; i--)
            {
                if (tables[i].Rows.Count == 0)
                {
                    continue;
                }
                DataGridView grid = new DataGridView();
                grid.AllowUserToAddRows = false;
                grid.ReadOnly = true;
                grid.Dock = DockStyle.Top;
                grid.Height = 30 + 23 * tables[i].Rows.Count;
                grid.DataSource = tables[i];
                Controls.Add(grid);
            }
        }
    }
}
